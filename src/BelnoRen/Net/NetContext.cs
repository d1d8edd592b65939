/*
 * Wraps one request and its response into a single context handed to services. Reads of noun,
 * verb, URL, query, content type, origin, credentials, payload and attachment are forwarded to the
 * request; replies, redirects, cookies and preflight answers go to the response. Each Respond call
 * also passes the wrapped request to the response side.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using System.Collections.Specialized;
using System.Web;
using BelnoRen.Proto;
using BelnoRen.Core;
using System.IO;

namespace BelnoRen.Net
{    
    public class NetContext
    {
        /// <summary>
        /// Both are set once by the constructor and not checked for null here, so a null argument
        /// fails only when a member first uses it.
        /// </summary>
        private readonly INetRequest Request;
        private readonly INetResponse Response;

        public IBasicAuth Auth {
            get { return Request.Auth; }
        }

        public NetContext(INetRequest request, INetResponse response)
        {
            Request = request;
            Response = response;
        }
        
        public string Noun { 
            get { 		         		         
                return Request.Noun; 
            } 
        }

        public string Verb { 
            get { 
                return Request.Verb;
            } 
        }
        
        public Uri Url {
        	get {
                return Request.Url;
            }
        }
        
        public NameValueCollection Query {
        	get {
                return Request.Query;
            }
        }
        
        public MimeTypes RequestContentType {
            get {
                return Request.ContentType;
            }
        }

        public string Origin {
            get {
                return Request.Origin;
            }
        }

        public Attachment ReadAttachment()
        {
            return Request.ReadAttachment();
        }
        
        public T GetPayload<T> () where T : class, Google.ProtocolBuffers.IMessage, new()
        {
            return Request.GetPayload<T>();
        }

        public void Respond(IResponseEnvelope message)
        {
            Response.Respond(Request, message);
        }

        public void Respond(NetAttachmentDescriptor descriptor, Stream s)
        {
            Response.Respond(Request, descriptor, s);
        }

        public void Redirect(string location)
        {
            Response.Redirect(location);
        }

        public void SetAuthCookie(string cookieToken)
        {
            // The AUTH_BASIC cookie holds the token with trailing '=' padding stripped, so "abc=="
            // becomes "abc"; a null token throws here.
            var cookie = new HttpCookie("AUTH_BASIC", cookieToken.TrimEnd('='));
            cookie.HttpOnly = true;
            // Expiry is two hours after the local time of the call, which makes the cookie persist
            // beyond the browser session.
            cookie.Expires = DateTime.Now.AddMinutes(120);
            // Path "/" makes the browser send the cookie for every path on the site.
            cookie.Path = "/";
            Response.SetCookie(cookie);
        }
        
        public void SetPreflightResponse(PreflightResponse response)
        {
            Response.SetPreflightResponse(response);
        }
    }
}
