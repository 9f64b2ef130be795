/*
 * Drives the hub window end to end through its rows, chips, menus and dialogs. It checks the list
 * built from the catalog and a feed, installing, updating and uninstalling, help reports, bundles
 * and hub updates. Each test seeds a feed with Load, files under Fx or a pack folder, and Store
 * values. It then opens a HubForm, either shown or only constructed, and calls its actions
 * directly or through reflection. Person objects are built before the action that raises the
 * dialogs; their handlers are listed in the order those windows are expected, and Seen and All are
 * read afterwards for the text each window showed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using QuadaNex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every test relies on the HubTest base for its feed, Fx and Dir folders and stored settings;
    /// this class adds the pack folder and removes it again.
    /// </summary>
    public class HubTests : HubTest
    {
        // A pack folder beside the program, where FindPack and downloads put plugins.
        readonly string pack = Path.Combine(Lic.Here, "testpack");

        public override void Dispose()
        {
            // Both folders sit beside the program, outside the base's own cleanup, so they are
            // deleted here before the base disposes its state.
            foreach (string d in new[] { pack, Path.Combine(Lic.Here, "LANSALIOKoi") })
                if (Directory.Exists(d)) Directory.Delete(d, true);
            base.Dispose();
        }

        static HubForm Shown()
        {
            // The constructor already builds rows, so the first RowView is remembered before Show
            // to tell the rebuilt list from the first one.
            var hub = new HubForm();
            Control first = Person.Find(hub, c => c is RowView);
            hub.Show();
            // Shown reloads the feed and builds the rows anew.
            Person.Pump(() => Person.Find(hub, c => c is RowView) != first);
            return hub;
        }

        /// <summary>
        /// Invokes a private, parameterless instance method, such as Reload or Filter, that the
        /// tests cannot reach otherwise.
        /// </summary>
        static void Call(HubForm hub, string method) { typeof(HubForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hub, null); }

        /// <summary>
        /// Gives uppercase hex with no dashes, the form placed in a feed's sha256 field so the hub
        /// can compare it with the downloaded file.
        /// </summary>
        static string Sha(string file) { using (var s = SHA256.Create()) return BitConverter.ToString(s.ComputeHash(File.ReadAllBytes(file))).Replace("-", ""); }

        /// <summary>
        /// Koi is hidden, Goldfish is renamed with a price, new flag and video, the loop pack is
        /// buy-only, free and for Mac, and the pack bundles two plugins.
        /// </summary>
        const string Feed1 = @"{""items"":[
            {""code"":""LANSALIOKoi"",""hidden"":true},
            {""code"":""LANSALIOGoldfish"",""name"":""Gold Fish X"",""price"":""$29"",""new"":true,""video"":""https://youtube.com/watch?v=1""},
            {""code"":""LANSALIOLoops1"",""name"":""Loop Pack"",""kind"":""VJ LOOPS"",""buyonly"":true,""free"":true,""mac"":true,""buy"":""https://fx-vendor.example/loops""},
            {""code"":""LANSALIOPack"",""name"":""Creature Pack"",""bundle"":[""LANSALIOGoldfish"",""LANSALIOClownfish""]}]}";

        [Fact]
        public void ListIsTheCatalogOverlaidByTheFeedAndKeepsItWhenTheFeedFails()
        {
            Load(Feed1);
            using (HubForm hub = Shown())
            {
                Assert.Null(Row(hub, "LANSALIOKoi"));
                RowView gold = Row(hub, "LANSALIOGoldfish");
                Assert.Equal("Gold Fish X", gold.It.Name);
                Assert.True(gold.It.IsNew);
                // The feed's price is shown as it came, after the buy label and two spaces.
                Assert.Equal("BUY  $29", gold.Buy.Text);
                Assert.True(Row(hub, "LANSALIOLoops1").It.IsLoops && Row(hub, "LANSALIOLoops1").It.BuyOnly);
                Assert.Equal("Bundle - 2 plugins, one key", Row(hub, "LANSALIOPack").StatusText);
                // Fifteen rows are expected once the hidden Koi entry is dropped; the same count
                // comes back from the all chip below.
                Assert.Equal(15, hub.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count);

                // A bad override feed must surface as a visible "not JSON" label while the rows
                // from the last good feed stay in place.
                File.WriteAllText(Feed.Override, "junk");
                Call(hub, "Reload");
                Person.Pump(() => Person.Find(hub, c => c is Label && c.Visible && c.Text == "not JSON") != null);
                Assert.Equal("Gold Fish X", Row(hub, "LANSALIOGoldfish").It.Name);

                // A valid feed again replaces the list, which proves a failed reload did not stop
                // later ones.
                File.WriteAllText(Feed.Override, Feed1.Replace("Gold Fish X", "Gold Fish Y"));
                Call(hub, "Reload");
                Person.Pump(() => Row(hub, "LANSALIOGoldfish").It.Name == "Gold Fish Y");
            }
        }

        [Fact]
        public void ChipsShowTheRowsTheyName()
        {
            Load(Feed1);
            // A file in Fx makes Goldfish count as installed, so it is the only row under the
            // installed chip and none under activated.
            File.WriteAllText(Path.Combine(Fx, "LANSALIOGoldfish.dll"), "dll");
            using (HubForm hub = Shown())
            {
                var chips = (ChipBar)typeof(HubForm).GetField("chips", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hub);
                Func<string, string> shown = chip =>
                {
                    // Setting Sel alone does not hide rows; Filter must run before the visible
                    // rows are read.
                    chips.Sel = chip; Call(hub, "Filter");
                    return string.Join(",", hub.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<RowView>().Where(r => r.Visible).Select(r => r.It.Code));
                };
                Assert.Equal("LANSALIOGoldfish", shown("f.inst"));
                Assert.Equal("", shown("f.act"));
                Assert.Equal("LANSALIOLoops1", shown("f.loops"));
                // The loop pack is free through the feed, and Mapper is expected as the other free
                // row.
                Assert.Equal("LANSALIOLoops1,LANSALIOMapper", shown("f.free"));
                Assert.Equal(7, shown("f.crea").Split(',').Length);
                Assert.DoesNotContain("Fish", shown("f.tools"));
                Assert.Equal(15, shown("f.all").Split(',').Length);
            }
        }

        [Fact]
        public void LanguageMenuStoresTheChoiceAndRedraws()
        {
            using (HubForm hub = Shown())
            {
                Pill lang = (Pill)Person.Find(hub, c => c is Pill && c.ContextMenuStrip != null);
                var items = lang.ContextMenuStrip.Items.Cast<ToolStripMenuItem>().ToList();
                // Menu entries follow Lang.All in order, each shown by its second field.
                Assert.Equal(Lang.All.Select(l => l[1]), items.Select(i => i.Text));
                items.Single(i => i.Text == "ខ្មែរ").PerformClick();
                // Choosing the Khmer entry stores "km" and must relabel rows at once, without a
                // reload.
                Assert.Equal("km", Store.Get("lang"));
                Assert.Equal(Lang.T("b.install"), Row(hub, "LANSALIOGoldfish").Main.Text);
                Assert.NotEqual("INSTALL", Row(hub, "LANSALIOGoldfish").Main.Text);
                Assert.StartsWith("ខ្មែរ", lang.Text);
                // Back to English so later tests see English labels.
                items.Single(i => i.Text == "English").PerformClick();
            }
        }

        [Fact]
        public void DetailsShowTheCachedPreviewAndEveryButton()
        {
            string url = "https://github.com/lansalio/p.gif";
            // A newer version in the feed against the stored 1.0 makes the details window offer
            // UPDATE beside the other buttons.
            Load("{\"items\":[{\"code\":\"LANSALIOGoldfish\",\"preview\":\"" + url + "\",\"version\":\"2.0\",\"video\":\"https://youtube.com/watch?v=1\"}]}");
            File.WriteAllText(Path.Combine(Fx, "LANSALIOGoldfish.dll"), "dll");
            Store.Set("ver.LANSALIOGoldfish", "1.0");
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LANSALIO", "Previews");
            Directory.CreateDirectory(dir);
            // The preview cache is named by the plugin code and the first ten hex digits of the
            // SHA-1 of the preview link, so this bitmap is found without any download.
            using (var sha = SHA1.Create())
            using (var b = new Bitmap(16, 9))
                b.Save(Path.Combine(dir, "LANSALIOGoldfish-" + BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(url))).Replace("-", "").Substring(0, 10) + ".gif"), ImageFormat.Gif);
            bool pic = false;
            Pill[] pills = null;
            int width = 0;
            using (HubForm hub = new HubForm())
            using (new Person(f =>
            {
                pic = Person.Find(f, c => c is PictureBox && ((PictureBox)c).Image != null) != null;
                pills = f.Controls.OfType<Pill>().ToArray();
                width = f.ClientSize.Width;
                // Hovered as the window closes: no mouse-leave follows.
                typeof(Pill).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pills[0], new object[] { EventArgs.Empty });
                Person.Click(f, "CLOSE");
            }))
                hub.OpenDetails(Row(hub, "LANSALIOGoldfish"));
            // Clears the stored version so the next test does not see Goldfish as installed at
            // 1.0.
            Store.Set("ver.LANSALIOGoldfish", "");
            Assert.True(pic);
            // UPDATE, BUY, REMOVE, UNINSTALL, VIDEO, HELP, CLOSE side by side.
            Assert.Equal(7, pills.Length);
            // Every pill must fit inside the window's client width, and no two pills may overlap.
            Assert.True(pills.All(p => p.Right <= width && pills.All(q => p == q || !p.Bounds.IntersectsWith(q.Bounds))));
            var anim = (System.Windows.Forms.Timer)typeof(Pill).Assembly.GetType("QuadaNex.Anim").GetField("timer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The shared animation timer has to stop by itself within three seconds even though
            // the hovered pill never got a mouse-leave.
            Person.Pump(() => !anim.Enabled, 3000);
        }

        [Fact]
        public void InstallWaitsForResolumeGetsPastABlockAndUninstalls()
        {
            Directory.CreateDirectory(pack);
            File.WriteAllText(Path.Combine(pack, "LANSALIOGoldfish.dll"), "dll");
            string dll = Path.Combine(Fx, "LANSALIOGoldfish.dll");
            using (HubForm hub = new HubForm())
            {
                RowView row = Row(hub, "LANSALIOGoldfish");
                string arena = Path.Combine(Dir, "arena");
                // A running process named "arena" for thirty seconds is expected to be reported as
                // the host running; answering No leaves the plugin uninstalled.
                File.Copy("/bin/sleep", arena);
                using (Process p = Process.Start(arena, "30"))
                using (var no = new Person(Person.Press("No")))
                {
                    hub.DoMain(row);
                    p.Kill();
                    Assert.Contains("Resolume is running", no.All);
                }
                Assert.False(File.Exists(dll));

                // Windows Security's block, as this host can make one: an immutable folder.
                Process.Start("chattr", "+i \"" + Fx + "\"").WaitForExit();
                // The first window is the block help: the handler lifts the flag before TRY AGAIN,
                // so the retry succeeds and an OK closes the success message.
                using (var you = new Person(f => { Process.Start("chattr", "-i \"" + Fx + "\"").WaitForExit(); Person.Click(f, "TRY AGAIN"); }, Person.Press("OK")))
                {
                    hub.DoMain(row);
                    Assert.Contains("BLOCKED BY WINDOWS SECURITY", you.Seen[0]);
                    Assert.Contains("is installed in Resolume", you.Seen[1]);
                    Assert.Contains("watermark", you.Seen[1]);
                }
                Assert.True(File.Exists(dll));
                // With the plugin installed but no licence, the row reads Trial.
                Assert.Equal("Trial", row.StatusText);

                // Yes confirms the uninstall; OK closes the message that follows it.
                using (var you = new Person(Person.Press("Yes"), Person.Press("OK")))
                {
                    hub.DoUninstall(row);
                    Assert.Contains("is uninstalled", you.Seen[1]);
                }
                Assert.False(File.Exists(dll));
            }
        }

        [Fact]
        public void GetFreeInstallsFromAPackBesideTheHub()
        {
            Directory.CreateDirectory(pack);
            // The pack name has a space; the install still matches it to LANSALIOMapper and keeps
            // the file name in Fx.
            File.WriteAllText(Path.Combine(pack, "LANSALIO Mapper.cwired"), "patch");
            using (HubForm hub = new HubForm())
            using (var you = new Person(Person.Press("OK")))
            {
                hub.DoMain(Row(hub, "LANSALIOMapper"));
                Assert.Contains("It is free - no licence needed", you.All);
            }
            Assert.True(File.Exists(Path.Combine(Fx, "LANSALIO Mapper.cwired")));
        }

        // A zip with the plugin one folder down, and its catalog entry.
        string Zip(out string sha)
        {
            // The dll sits one folder down in the archive, so unpacking must search below the top
            // level; the file URI keeps the download off the network.
            string src = Path.Combine(Dir, "zip"), zip = Path.Combine(Dir, "koi.zip");
            Directory.CreateDirectory(Path.Combine(src, "Koi"));
            File.WriteAllText(Path.Combine(src, "Koi", "LANSALIOKoi.dll"), "koi 2.0");
            ZipFile.CreateFromDirectory(src, zip);
            sha = Sha(zip);
            return new Uri(zip).AbsoluteUri;
        }

        [Fact]
        public void UpdateDownloadsChecksUnpacksInstallsAndRemembersTheVersion()
        {
            string sha, url = Zip(out sha);
            Load("{\"items\":[{\"code\":\"LANSALIOKoi\",\"version\":\"2.0\",\"url\":\"" + url + "\",\"sha256\":\"" + sha + "\"}]}");
            File.WriteAllText(Path.Combine(Fx, "LANSALIOKoi.dll"), "koi 1.0");
            Store.Set("ver.LANSALIOKoi", "1.0");
            using (HubForm hub = new HubForm())
            using (var you = new Person(Person.Press("OK")))
            {
                RowView row = Row(hub, "LANSALIOKoi");
                // The stored 1.0 against the feed's 2.0 turns the main button into UPDATE.
                Assert.Equal("UPDATE", row.Main.Text);
                hub.DoMain(row);
                // The update finishes in the background, so the test waits for a message and for
                // the row to stop being busy before reading results.
                Person.Pump(() => you.Seen.Count > 0 && !row.Busy);
                Assert.Contains("is installed in Resolume", you.All);
                Assert.Equal("2.0", Store.Get("ver.LANSALIOKoi"));
                Assert.NotEqual("UPDATE", row.Main.Text);
            }
            Assert.Equal("koi 2.0", File.ReadAllText(Path.Combine(Fx, "LANSALIOKoi.dll")));
        }

        [Fact]
        public void ADownloadWithTheWrongHashInstallsNothing()
        {
            string sha, url = Zip(out sha);
            // A hash of zeros cannot match the archive, so the download must be refused and
            // nothing copied into Fx.
            Load("{\"items\":[{\"code\":\"LANSALIOKoi\",\"version\":\"2.0\",\"url\":\"" + url + "\",\"sha256\":\"" + new string('0', 64) + "\"}]}");
            using (HubForm hub = new HubForm())
            using (var you = new Person(Person.Press("OK")))
            {
                RowView row = Row(hub, "LANSALIOKoi");
                // With nothing installed, the main button offers GET DEMO rather than UPDATE.
                Assert.Equal("GET DEMO", row.Main.Text);
                hub.DoMain(row);
                Person.Pump(() => you.Seen.Count > 0);
                Assert.Contains("SHA-256 does not match", you.All);
            }
            Assert.False(File.Exists(Path.Combine(Fx, "LANSALIOKoi.dll")));
        }

        [Fact]
        public void HelpGoesToBuyersOnlyAndReportsToTelegram()
        {
            // Without a stored key the help is refused as buyers-only, and No closes it.
            Store.Set("key.LANSALIOGoldfish", "");
            using (HubForm hub = new HubForm())
            {
                using (var you = new Person(Person.Press("No")))
                {
                    hub.Help(Row(hub, "LANSALIOGoldfish").It, null);
                    Assert.Contains("for customers who bought a plugin", you.All);
                }
                // A key in the 8-hex, four-group form that Lic.ValidCode accepts.
                Store.Set("key.LANSALIOGoldfish", "ABCDEF01-23456789-ABCDEF01-23456789");
                // A known clipboard value ensures the text read afterwards was put there by the
                // send action.
                Clipboard.SetText("-");
                using (new Person(f =>
                {
                    ((RadioButton)Person.Find(f, c => c.Text == "Download / install")).Checked = true;
                    Person.Click(f, "SEND TO LANSALIO ON TELEGRAM");
                }))
                    hub.Help(Row(hub, "LANSALIOGoldfish").It, null);
            }
            string report = Clipboard.GetText();
            Assert.Contains("TOPIC: Download / install", report);
            Assert.Contains("Key: ABCDEF01-23456789-ABCDEF01-23456789", report);
            // The report carries the per-plugin id from Lic.MachineFor, not the raw machine GUID.
            Assert.Contains("Machine ID: " + Lic.MachineFor("LANSALIOGoldfish"), report);
            Assert.Contains("Status here: not installed", report);
        }

        [Fact]
        public void BundleActivateExplainsThenOpensTheLicenceWindowOnItsFirstPlugin()
        {
            // Clownfish is listed first, so the licence window must open with it selected.
            Load("{\"items\":[{\"code\":\"LANSALIOPack\",\"name\":\"Creature Pack\",\"bundle\":[\"LANSALIOClownfish\",\"LANSALIOGoldfish\"]}]}");
            string chosen = null;
            using (HubForm hub = new HubForm())
            using (var you = new Person(Person.Press("OK"), f => { chosen = ((PluginCombo)Person.Find(f, c => c is PluginCombo)).Sel.Code; Person.Click(f, "CLOSE"); }))
            {
                RowView row = Row(hub, "LANSALIOPack");
                Assert.Equal("ACTIVATE", row.Main.Text);
                hub.DoMain(row);
                Assert.Contains("How to use the Creature Pack", you.Seen[0]);
            }
            Assert.Equal("LANSALIOClownfish", chosen);
        }

        [Fact]
        public void TestBlockedShowsTheBlockedHelp()
        {
            using (var you = new Person(Person.Press("CANCEL")))
            {
                // The test switch returns 0 after showing the blocked help for the Goldfish dll;
                // CANCEL closes it.
                Assert.Equal(0, LicTests.Main("--test-blocked"));
                Assert.Contains("BLOCKED BY WINDOWS SECURITY", you.All);
                Assert.Contains("LANSALIOGoldfish.dll' is denied", you.All);
            }
        }

        [Fact]
        public void HubUpdateWithTheWrongHashChangesNothing()
        {
            string file = Path.Combine(Dir, "hub.exe");
            File.WriteAllText(file, "new hub");
            // The hub entry offers 9.9.9 with a hash of zeros, so the offer is accepted with Yes
            // and then fails.
            Load("{\"hub\":{\"version\":\"9.9.9\",\"notes\":\"Faster.\",\"url\":\"" + new Uri(file).AbsoluteUri + "\",\"sha256\":\"" + new string('0', 64) + "\"},\"items\":[]}");
            using (var you = new Person(Person.Press("Yes"), Person.Press("OK")))
            using (HubForm hub = Shown())
            {
                Person.Pump(() => you.Seen.Count > 1);
                Assert.Contains("LANSALIO TOOLKIT 9.9.9 is available (you have 1.2.5)", you.Seen[0]);
                Assert.Contains("Faster.", you.Seen[0]);
                Assert.Contains("could not be installed", you.Seen[1]);
            }
            // A failed hub update must leave the running executable in place and no staged ".new"
            // copy beside it.
            Assert.True(File.Exists(Application.ExecutablePath));
            Assert.False(File.Exists(Application.ExecutablePath + ".new"));
        }
    }
}
