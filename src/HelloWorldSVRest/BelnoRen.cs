using BelnoRen.Rest;
using BelnoRen.Core;
using System;
using System.Linq;
using System.IO;

namespace HelloWorldSVRest
{
    class BelnoRen
    {
        private ClientProtocol _protocol;
        private DelegatedProtocol _delegation;

        public BelnoRen()
        {
            // This sample code will authenticate to the info that you have created on
            // BelnoRen's Rest API sandbox environment. Replace these values, your
            //  private key and your Email Address below in the Program class with your 
            // account info once you have authorized an app, and created a 
            // service account.
            string apiKey = "PUT API KEY HERE";
            string pem = @"PUT PEM HERE";

            // Generate a KeyPair Object using the Full contents  of your PEM file 
            // Downloaded from your Service Account on the BelnoRen Developer website.
            RSAKeyPair myKeyPair = RSAPrivateKey2.KeyPairFromPem(pem);

            // Create a Server configuration object.
            ServerCfg serverCfg = new ServerCfg(apiKey, myKeyPair.Private);
            // Create a new Authentication object.
            Authentication auth = new Authentication(serverCfg);
            // Authenticate and create the protocol that will be used
            // for authenticated sessions.
            _protocol = auth.CreateClientProtocol();
        }

        public string RequestAuthorization(string email)
        {
            // Looks the user up by email; the reply carries the page where the user grants this
            // app access.
            var authUserResponse = _protocol.StatUser(email);
            return authUserResponse.Message.AuthorizationUri;
        }
        public void Authenticate(string email)
        {
            // Starts a session acting for this email; it relies on the user having already granted
            // access.
            _delegation = _protocol.CreateDelegatedProtocol(email);
        }

    }
}
