/*
 * Exercises the licence checks and the program's command-line modes from outside. It checks ECDSA
 * verification against a fixed P-256 test vector, rejection of broken or wrongly signed licence
 * files, key and email formats, machine ids, and the catalog texts Lang translates. Main reaches
 * the program's non-public entry point so the --ids, --refresh and --shot modes run in-process and
 * return their exit code. Each test inherits HubTest's fresh temporary folder, emptied plugin
 * folder and deleted licence files, so files written here do not carry over between tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using QuadaNex;
using Xunit;

namespace Tests
{
    public class LicTests : HubTest
    {
        /// <summary>
        /// Reads two characters per byte; Length / 2 rounds down, so an odd trailing character is
        /// dropped, and a non-hex pair makes Convert.ToByte throw.
        /// </summary>
        static byte[] Hex(string h) { return Enumerable.Range(0, h.Length / 2).Select(i => Convert.ToByte(h.Substring(2 * i, 2), 16)).ToArray(); }

        // RFC 6979 A.2.5: P-256, SHA-256, message "sample".
        static readonly byte[] Ux = Hex("60FED4BA255A9D31C961EB74C6356D68C049B8923B61FA6CE669622E60F29FB6"),
                               Uy = Hex("7903FE1008B8BC99A41AE9E95628BC64F2F1B20C2D7E9F5177A3C294D4462299"),
                               Sig = Hex("EFD48B2AACB6A8FD1140DD9CD45E81D69D2C877B56AAF991C34D0EA84EAF3716"
                                       + "F7CB1C942D657C41D436C7A1B6E29F65F3E900DBB9AFF4064DC4AB2F843ACDA8");

        internal static int Main(params string[] args)
        {
            // The args array is wrapped in an object[] so Invoke passes it as Main's single
            // parameter instead of spreading it; the cast requires Main to return int, and
            // anything Main throws arrives wrapped in TargetInvocationException.
            return (int)typeof(QuadaNex.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        [Fact]
        public void EcdsaVerifiesThePublishedVectorAndNothingElse()
        {
            byte[] msg = Encoding.UTF8.GetBytes("sample");
            Assert.True(Ecdsa.Verify(msg, Sig, Ux, Uy));
            // A message differing in its last character must fail, and a 63-byte signature must
            // give false rather than an exception.
            Assert.False(Ecdsa.Verify(Encoding.UTF8.GetBytes("samplf"), Sig, Ux, Uy));
            Assert.False(Ecdsa.Verify(msg, Sig.Take(63).ToArray(), Ux, Uy));
            // The same signature under the hub's own key: nobody holds its private half.
            Assert.False(Lic.VerifyBlob(msg, Sig));
        }

        [Fact]
        public void VerifyFileRefusesWithoutThrowing()
        {
            // The file is named after the product code plus .lic, like the licences in AppData,
            // but it sits in the per-test folder.
            string f = Path.Combine(Dir, "LANSALIOGoldfish.lic"), code = "LANSALIOGoldfish";
            Assert.False(Lic.VerifyFile(f, code));   // missing
            File.WriteAllText(f, "this is not JSON");
            Assert.False(Lic.VerifyFile(f, code));
            // The body names this code and this computer's machine id, so only the signature can
            // reject it; it is nested as a JSON string, hence the escaped quotes.
            string inner = "{\"code\":\"LANSALIOGoldfish\",\"machine\":\"" + Lic.MachineFor(code) + "\"}";
            File.WriteAllText(f, "{\"licence\":\"" + inner.Replace("\"", "\\\"") + "\"}");
            Assert.False(Lic.VerifyFile(f, code));   // unsigned
            File.WriteAllText(f, "{\"licence\":\"" + inner.Replace("\"", "\\\"") + "\",\"sig\":\"" + Convert.ToBase64String(Sig) + "\"}");
            Assert.False(Lic.VerifyFile(f, code));   // signed by another key
            // A signature that is not base64 must also come back as false, not as a thrown
            // FormatException.
            File.WriteAllText(f, "{\"licence\":\"x\",\"sig\":\"%%not base64%%\"}");
            Assert.False(Lic.VerifyFile(f, code));
        }

        [Fact]
        public void KeyAndEmailForms()
        {
            // Normalising upper-cases the key and drops spaces and line breaks, so the padded,
            // split input becomes one four-group key.
            Assert.Equal("ABCDEF01-23456789-ABCDEF01-23456789", Lic.NormCode("  abcdef01-23456789 -abcdef01-\r\n23456789 "));
            Assert.True(Lic.ValidCode("ABCDEF01-23456789-ABCDEF01-23456789"));
            // After normalising, the prefixed form with three four-character groups is accepted;
            // three eight-digit groups, non-hex letters, a prefix with only two groups, and null
            // are refused.
            Assert.True(Lic.ValidCode(Lic.NormCode("lansalio-ab12-cd34-ef56")));
            Assert.False(Lic.ValidCode("ABCDEF01-23456789-ABCDEF01"));
            Assert.False(Lic.ValidCode("GHIJKL01-23456789-ABCDEF01-23456789"));
            Assert.False(Lic.ValidCode("LANSALIO-AB12-CD34"));
            Assert.False(Lic.ValidCode(null));
            // As tested: exactly one @, a dot in the domain, and no spaces.
            Assert.True(Lic.ValidEmail("me@mail.example"));
            Assert.False(Lic.ValidEmail("me@mail"));
            Assert.False(Lic.ValidEmail("me@x@mail.example"));
            Assert.False(Lic.ValidEmail("m e@mail.example"));
        }

        [Fact]
        public void MachineIdIsStablePerComputerAndDiffersPerCode()
        {
            string a = Lic.MachineFor("LANSALIOGoldfish");
            // Four dash-separated groups of four upper-case hex digits, repeatable on the same
            // computer and different for another product code.
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", a);
            Assert.Equal(a, Lic.MachineFor("LANSALIOGoldfish"));
            Assert.NotEqual(a, Lic.MachineFor("LANSALIOKoi"));
        }

        [Fact]
        public void IdsWritesTheThreeIds()
        {
            string f = Path.Combine(Dir, "ids.txt");
            // --ids writes exactly three lines in a fixed order: v1 with hex and dashes (32 to 36
            // characters), v2 as 32 lower-case hex digits, smbios as 32 upper-case hex digits.
            Assert.Equal(0, Main("--ids", f));
            string[] l = File.ReadAllLines(f);
            Assert.Equal(3, l.Length);
            Assert.Matches("^v1=[0-9a-f-]{32,36}$", l[0]);
            Assert.Matches("^v2=[0-9a-f]{32}$", l[1]);
            Assert.Matches("^smbios=[0-9A-F]{32}$", l[2]);
        }

        [Fact]
        public void RefreshLogsItsWireCount()
        {
            // A Mapper patch is installed but holds no licence: nothing verifies, nothing is written,
            // and the image an earlier licence left beside it goes.
            File.WriteAllText(Path.Combine(Fx, "LANSALIO Mapper.cwired"), "patch");
            File.WriteAllText(Path.Combine(Fx, "LANSALIO Mapper.licence.png"), "stale");
            // The log's last line reports the count, here 0; the stale image must be deleted even
            // though nothing was verified.
            Assert.Equal(0, Main("--refresh"));
            Assert.EndsWith("refreshed 0 Wire licence image(s)", File.ReadAllLines(Path.Combine(Lic.AppData, "lansalio-refresh.log")).Last());
            Assert.Empty(Directory.GetFiles(Fx, "*.png"));
        }

        [Fact]
        public void ShotDrawsTheGoldfishRow()
        {
            string f = Path.Combine(Dir, "row.png");
            Assert.Equal(0, Main("--shot", f));
            using (var b = new Bitmap(f))
            {
                // --shot renders a single catalog row as a 720 by 100 image; the pixel at (28, 52)
                // lies inside the icon tile, whose colour must be strongly red with little blue.
                Assert.Equal(new Size(720, 100), b.Size);
                // The drawn icon tile: the goldfish accent, not the window's background.
                Color c = b.GetPixel(28, 52);
                Assert.True(c.R > 150 && c.B < 120, c.ToString());
            }
        }

        [Fact]
        public void CatalogTextsAreTheOnesLangTranslates()
        {
            // Catalog.Load is read directly here, so its first item is the goldfish code even
            // though HubTest loaded an empty feed.
            var all = Catalog.Load();
            Assert.Equal("LANSALIOGoldfish", all[0].Code);
            // After switching to "km", every description and feature must come back changed, which
            // proves Lang has a translation for each; null Feats count as none, and exactly one
            // item may be both Free and Wire.
            Lang.Set("km");
            foreach (Item it in all)
                Assert.NotEqual(it.Desc, Lang.Product(it.Desc));
            Assert.All(all.SelectMany(i => i.Feats ?? new string[0]), t => Assert.NotEqual(t, Lang.Product(t)));
            Assert.Single(all, i => i.Free && i.Wire);
        }
    }
}
