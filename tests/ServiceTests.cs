/*
 * Runs the hub's licence dialogs against a local Python licence service. Through IClassFixture,
 * one Service is shared by every test in the class: it picks a free loopback port, starts the
 * script and waits until the port accepts connections. Each test's constructor runs after
 * HubTest's reset, points the activate link at that port, clears the stored goldfish key, builds a
 * HubForm and takes the goldfish row's item. Each test then queues Person steps in the order its
 * dialogs open and checks Seen, Store, the clipboard and AppData.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using QuadaNex;
using Xunit;

namespace Tests
{
    /// <summary>The licence-service stand-in from stubs/, on a free loopback port.</summary>
    public sealed class Service : IDisposable
    {
        public readonly int Port;
        readonly Process stub;

        public Service()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped so the
            // script can bind that port itself.
            var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string root = Lic.Here;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            stub = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "licence_service.py") + "\" " + Port) { UseShellExecute = false });
            // Keeps trying to connect until the script accepts, giving up through Pump's 15-second
            // timeout.
            Person.Pump(() => { try { using (new TcpClient("127.0.0.1", Port)) return true; } catch (SocketException) { return false; } });
        }

        /// <summary>
        /// Ends the script once the whole class has finished.
        /// </summary>
        public void Dispose() { stub.Kill(); }
    }

    public class ServiceTests : HubTest, IClassFixture<Service>
    {
        const string Key = "ABCDEF01-23456789-ABCDEF01-23456789", Mail = "me@mail.example";
        readonly HubForm hub;
        readonly Item gold;

        public ServiceTests(Service s)
        {
            // The activate line sends activation requests to the fixture's port.
            File.WriteAllText(Path.Combine(Lic.AppData, "lansalio-hub-links.txt"), "activate=http://127.0.0.1:" + s.Port + "\n");
            // An empty stored key means the licence window opens with a blank key box.
            Store.Set("key.LANSALIOGoldfish", "");
            hub = new HubForm();
            gold = Row(hub, "LANSALIOGoldfish").It;
        }

        public override void Dispose() { hub.Dispose(); base.Dispose(); }

        [Fact]
        public void ActivateChecksTheKeyShowsTheRefusalAndHelpPicksItsReason()
        {
            // Seen[0] is the licence window. A malformed key gives Seen[1], answered OK; the
            // lower-case key and email reach the service, whose refusal is Seen[2], also answered
            // OK. The help dialog is fourth, where generic records whether the first option is
            // preselected.
            string kept = null; bool generic = false;
            using (var you = new Person(
                f =>
                {
                    var boxes = f.Controls.OfType<TextBox>().ToList();
                    boxes[0].Text = "not a key";
                    Person.Click(f, "ACTIVATE");
                    boxes[0].Text = Key.ToLower(); boxes[1].Text = Mail;
                    Person.Click(f, "ACTIVATE");
                    kept = boxes[0].Text;
                    Person.Click(f, "GET HELP FROM LANSALIO ...");
                    Person.Click(f, "CLOSE");
                },
                Person.Press("OK"), Person.Press("OK"),
                f => { generic = ((RadioButton)Person.Find(f, c => c is RadioButton)).Checked; Person.Click(f, "SEND TO LANSALIO ON TELEGRAM"); }))
            {
                hub.OpenLicence(gold);
                Assert.Contains("does not look like a licence key", you.Seen[1]);
                Assert.Contains("The key " + Key + " is not a valid key for LANSALIOGoldfish", you.Seen[2]);
            }
            // The key box must now hold the normalised upper-case key, and the same key must be
            // stored.
            Assert.Equal(Key, kept);
            Assert.Equal(Key, Store.Get("key.LANSALIOGoldfish"));
            Assert.Equal(Mail, Store.Get("email"));
            // The stored error carries a prefix before '|' and then the service's refusal text,
            // which the help message copies to the clipboard.
            Assert.Contains("|The key " + Key + " is not a valid key", Store.Get("err.LANSALIOGoldfish"));
            Assert.True(generic);
            Assert.Contains("LAST ERROR: The key " + Key, Clipboard.GetText());
            Assert.Empty(Directory.GetFiles(Lic.AppData, "*.lic"));
        }

        [Fact]
        public void WithNoServiceActivateSaysSoAndHelpPicksNoInternet()
        {
            // Activation points at a loopback port the fixture does not use, so the request cannot
            // connect.
            File.WriteAllText(Path.Combine(Lic.AppData, "lansalio-hub-links.txt"), "activate=http://127.0.0.1:9\n");
            string msg;
            Assert.False(hub.Activate(gold, Key, Mail, out msg));
            Assert.Contains("Could not reach", msg);
            Assert.Contains("internet", msg);
            bool noInternet = false;
            // The help dialog must preselect the option labelled Lang.T("ah.r3") for this failure.
            using (new Person(f => { noInternet = Person.Find(f, c => c is RadioButton && ((RadioButton)c).Checked).Text == Lang.T("ah.r3"); Person.Click(f, "CANCEL"); }))
                ActivationHelp.Ask(hub, gold, Key, Mail);
            Assert.True(noInternet);
        }

        [Fact]
        public void FreeAllMyComputersShowsTheRefusalAndStaysOpen()
        {
            bool freed = true;
            using (var you = new Person(
                f => { Person.Click(f, "FREE ALL COMPUTERS"); Person.Click(f, "CANCEL"); },
                Person.Press("OK")))
            {
                // FREE ALL COMPUTERS is refused in Seen[1], answered OK; the prompt stays open
                // until CANCEL, so Ask returns false.
                freed = SelfResetPrompt.Ask(hub, hub, gold, Key, Mail);
                Assert.Contains("is not a valid key for LANSALIOGoldfish", you.Seen[1]);
            }
            Assert.False(freed);
        }

        [Fact]
        public void ImportRefusesAForgedFileAndKeepsTheTypedKey()
        {
            string f = Path.Combine(Dir, "forged.lic");
            // The file has the right shape, but its signature does not come from the hub's key.
            File.WriteAllText(f, "{\"licence\":\"{\\\"code\\\":\\\"LANSALIOGoldfish\\\"}\",\"sig\":\"" + Convert.ToBase64String(new byte[64]) + "\"}");
            string kept = null;
            using (var you = new Person(
                w => { w.Controls.OfType<TextBox>().First().Text = Key; Person.Click(w, "IMPORT LICENCE FILE ..."); kept = w.Controls.OfType<TextBox>().First().Text; Person.Click(w, "CLOSE"); },
                d => { Person.Find(d, c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = f; Person.Click(d, "Open"); },
                Person.Press("OK")))
            {
                hub.OpenLicence(gold);
                // Seen[1] is the file dialog and Seen[2] the refusal; the typed key must survive
                // the failed import.
                Assert.Contains("not a LANSALIO licence for this computer", you.Seen[2]);
            }
            Assert.Equal(Key, kept);
            Assert.Empty(Directory.GetFiles(Lic.AppData, "*.lic"));
        }

        [Fact]
        public void RemoveAsksForTheKeyAndDeletesHereWhenTheKeyHoldsNothing()
        {
            string lic = Path.Combine(Lic.AppData, "LANSALIOGoldfish.lic");
            File.WriteAllText(lic, "{}");
            // The flow: confirm removal, type the key into the prompt's only box, free this
            // computer, read the server's answer that the key holds nothing (Seen[2]), then agree
            // to delete the local file.
            using (var you = new Person(
                Person.Press("Yes"),
                f => { f.Controls.OfType<TextBox>().Single().Text = Key; Person.Click(f, "FREE THIS COMPUTER"); },
                Person.Press("Yes")))
            {
                hub.DoRemove(Row(hub, "LANSALIOGoldfish"));
                Assert.Contains("This key does not hold this computer on the server", you.Seen[2]);
            }
            Assert.False(File.Exists(lic));
        }
    }
}
