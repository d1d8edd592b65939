// Test helper: runs the REST service stand-in (stubs/RestServer) in-process on a free loopback port and signs clients in to it.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BelnoRen.Core;
using BelnoRen.Rest;
using PelvaVio.Widgets.Tools;
using RestServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    public sealed class StandIn : IDisposable
    {
        public const string ServiceClientId = "sample-service-client";
        public const string PublicClientId = "sample-public-client";

        private readonly Server _server;
        private bool _setting;

        private StandIn()
        {
            _server = new Server(Server.DefaultDataFile, 0);
            _server.Start();
        }

        public static StandIn Start()
        {
            return new StandIn();
        }

        public Uri RootUri { get { return _server.RootUri; } }

        // The page StatUser (service client) or GetPinRequestEndpoint (public client) points at; a public client's PIN is on it.
        public string ApprovePin(string clientId, string email)
        {
            string page = clientId == ServiceClientId ? ServiceClient().StatUser(email).Message.AuthorizationUri
                : new PublicClientProtocol(new PublicClientCfg(RootUri, clientId)).GetPinRequestEndpoint(email);
            Match pin = Regex.Match(new WebClient().DownloadString(page), "id=\"pin\">([^<]+)<");
            return pin.Success ? pin.Groups[1].Value : null;
        }

        public ClientProtocol ServiceClient()
        {
            string pem = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Server.DefaultDataFile), "sample-service-client.pem"));
            ServerCfg cfg = new ServerCfg(ServiceClientId, RSAPrivateKey2.KeyPairFromPem(pem).Private) { RootUri = RootUri };
            return new Authentication(cfg).CreateClientProtocol();
        }

        public DelegatedProtocol SignIn(string email)
        {
            ApprovePin(ServiceClientId, email);
            return ServiceClient().CreateDelegatedProtocol(email);
        }

        public void UseForDelegate()
        {
            SetRestServer(RootUri.ToString());
            _setting = true;
        }

        // Signs in through BelnoRenDelegate as the programs do: the user approves the app, then types the PIN.
        public BelnoRenDelegate Delegate(string email)
        {
            UseForDelegate();
            BelnoRenDelegate sv = new BelnoRenDelegate(PublicClientId, false);
            sv.ImpersonateUser(email, ApprovePin(PublicClientId, email));
            return sv;
        }

        // Each request (or each whose log line holds the text given) waits until the next shown T dialog's Cancel has been
        // pressed, so its job meets the cancel at its next check.
        public void CancelWhenShown<T>(string held = "") where T : Form
        {
            ManualResetEvent pressed = new ManualResetEvent(false);
            _server.Log = line => { if (line.Contains(held)) pressed.WaitOne(30000); };
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
                pressed.Set();
            };
            timer.Start();
        }

        public static int AcePermissions(BelnoRenDelegate sv, string folder, string email)
        {
            NodeOptions options = new NodeOptions();
            options.Children = 0;
            options.IncludeAcl = true;
            return sv.Navigate("/nodes/pth/" + folder, options).Message.Acl.AcesList
                .Where(a => a.Email == email).Select(a => a.Permissions).SingleOrDefault();
        }

        // System.Web's configuration system (Mono swaps it in at the first HttpUtility call) keeps one read-only AppSettings
        // collection: make it writable. Mono's own rebuilds the collection from its cached Configuration on every read: edit that.
        private static void SetRestServer(string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            if (ReferenceEquals(settings, ConfigurationManager.AppSettings))
            {
                typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
                settings.Remove("RestServer");
                if (value != null)
                    settings["RestServer"] = value;
                return;
            }
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(system);
            KeyValueConfigurationCollection entries = ((AppSettingsSection)config.GetSection("appSettings")).Settings;
            entries.Remove("RestServer");
            if (value != null)
                entries.Add("RestServer", value);
        }

        public void Dispose()
        {
            if (_setting)
                SetRestServer(null);
            _server.Dispose();
        }
    }
}
