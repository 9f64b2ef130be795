/*
 * Holds the interface texts for twelve languages in one embedded table, parses it on first use
 * into per-language dictionaries, and hands out strings and matching fonts for the chosen
 * language. Init reads the saved language code and Set checks it before storing it in Cur. T,
 * Product, F and FontFor all read Cur at the moment they run. Text lookup tries the current
 * language, then English, then returns the key itself, so a missing translation shows English and
 * a missing key shows its own name. Product goes the other way for catalog text that arrives in
 * English: it finds the key that owns that English sentence and then looks that key up in the
 * current language. Font choice takes, per script, the first installed face from a short
 * preference list, and raises the point size for Khmer and CJK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace QuadaNex
{
    /// <summary>
    /// Multi-language UI. Texts are looked up by key in the table below; a key missing in a language falls back to
    /// English. Plugin descriptions and feature bullets are matched by their English text too, so the whole catalog
    /// gets localised without each plugin having to know a language.
    /// </summary>
    internal static class Lang
    {
        /// <summary>
        /// Each inner array is a pair: [0] is the language code and [1] the name shown for it,
        /// written in its own script. A code must match a "[code]" header in Data; otherwise Set
        /// accepts it, but Get finds no section and every text falls back to English through T.
        /// Set, NameOf and the section parser compare codes by plain ordinal equality, so "EN" or
        /// "en-US" are not the same as "en". Twelve pairs are listed, with English first.
        /// </summary>
        public static readonly string[][] All = new[]
        {
            new[] { "en", "English" },    new[] { "km", "ខ្មែរ" },     new[] { "es", "Español" },
            new[] { "vi", "Tiếng Việt" }, new[] { "pt", "Português" }, new[] { "fr", "Français" },
            new[] { "de", "Deutsch" },    new[] { "ru", "Русский" },   new[] { "id", "Bahasa Indonesia" },
            new[] { "zh", "中文 (简体)" }, new[] { "ja", "日本語" },     new[] { "ko", "한국어" },
        };

        /// <summary>
        /// The language that every text lookup and font choice uses at the moment it runs. It
        /// starts as "en" and is normally changed only through Set, which rejects unknown codes.
        /// Code that assigns it directly skips that check, and a code with no Data section simply
        /// yields English texts and the default Segoe UI fonts. Texts and fonts already handed out
        /// do not follow a change, so controls must fetch them again after a language switch.
        /// </summary>
        public static string Cur = "en";

        /// <summary>
        /// Restores the saved choice at start-up by passing the stored "lang" value straight to
        /// Set. Any stored value that is not one of the codes in All therefore ends in English. It
        /// has to run before the first texts or fonts are built, or those come out in English even
        /// when another language was saved.
        /// </summary>
        public static void Init() { Set(Store.Get("lang")); }
        /// <summary>
        /// Any() scans All for an exact code match. Set("fr") keeps "fr", while Set("FR"), Set("")
        /// and Set(null) all give "en", because none of them equals a listed code. Only Cur
        /// changes: the choice is not persisted here, and open windows are not refreshed.
        /// </summary>
        public static void Set(string code) { Cur = All.Any(a => a[0] == code) ? code : "en"; }
        /// <summary>
        /// Linear search over All that returns the native-script display name for a code.
        /// NameOf("de") gives "Deutsch". An unlisted code, or null, returns "English" rather than
        /// null, so the result can go straight into a label or menu item.
        /// </summary>
        public static string NameOf(string code) { foreach (var a in All) if (a[0] == code) return a[1]; return "English"; }

        // "[code]" sections of translations, one "key=text" line each.
        private const string Data = @"
[en]
b.video=▶ VIDEO
m.video=Watch the video
sr.link=Reinstalled Windows or lost your old PC?  FREE ALL MY COMPUTERS
sr.title=FREE ALL MY COMPUTERS
sr.text=Windows reinstalled, or the old PC is lost or broken, and REMOVE was not pressed first? Free every computer on your key here, then press ACTIVATE.\n\nYou need your licence key and the email you bought with. Allowed 2 times per 12 months - after that press HELP and LANSALIO frees it for you.
sr.mail=EMAIL  (the one you bought with)
sr.go=FREE ALL COMPUTERS
sr.done=Every computer on your {0} key is free now ({1} self-reset(s) left this year).\n\nPress ACTIVATE on this computer.
sr.ask=Free all computers on this key now, with your key + purchase email?
blk.title=BLOCKED BY WINDOWS SECURITY / ANTIVIRUS
blk.text=Windows Security or your antivirus stopped LANSALIO TOOLKIT from writing {0}.\n\nThis is normal for new apps. To allow it:\n1. Press OPEN SETTINGS (Windows Security > Ransomware protection).\n2. Allow an app through Controlled folder access > + Add an allowed app > Recently blocked apps > LANSALIO TOOLKIT.exe\n   (another antivirus: add LANSALIO TOOLKIT.exe and the Resolume Extra Effects folder to its exceptions)\n3. Press TRY AGAIN.
blk.install=the plugin into Resolume's Extra Effects folder
blk.lic=the licence file
blk.dl=the download
b.settings=OPEN SETTINGS
b.retry=TRY AGAIN
msg.update.now=Update now? It downloads, installs and restarts by itself.
upd.dl=Downloading LANSALIO TOOLKIT {0} ...
upd.fail=The update could not be installed:\n\n{0}\n\nNothing was changed. The download page opens instead.
b.remove=REMOVE
tip.remove=Remove the licence from this computer, to activate it on another one
desc.LANSALIOMapper=Free LANSALIO plugin for Resolume Arena (Wire). Pay what you want.
sub=for Resolume Arena
help=HELP
actp=ACTIVATE A PLUGIN
tip.help=Help on Telegram - your real problem is sent with it
tip.ref=Refresh
tip.lang=Language
f.all=All
f.inst=Installed
f.act=Activated
f.crea=Creatures
f.tools=Tools
f.loops=VJ Loops
b.install=INSTALL
b.activate=ACTIVATE
b.activated=ACTIVATED
b.download=DOWNLOAD
b.demo=GET DEMO
b.buy=BUY
b.move=MOVE TO ANOTHER PC
b.close=CLOSE
b.show=SHOW
b.hide=HIDE
b.copy=COPY
b.tg=GET HELP FROM LANSALIO ...
b.import=IMPORT LICENCE FILE ...
b.free=FREE THIS COMPUTER
b.cancel=CANCEL
s.act=Activated
s.actni=Activated · not installed
s.trial=Trial
s.notinst=Not installed
new=NEW
win=WINDOWS ONLY
win.long=Windows only (64-bit)  ·  Resolume Arena / Avenue  ·  no Mac version
m.details=Details...
m.activate=Activate...
m.remove=Remove from this computer (move licence)
m.reinstall=Install / reinstall from a folder...
m.dl.latest=Download the latest version again
m.dl.demo=Download DEMO again
m.buy=Buy
m.help=Help with {0} (Telegram)
l.title=Activate
l.plugin=PLUGIN
l.key=LICENCE KEY  (Gumroad receipt, or the LANSALIO-XXXX code from LANSALIO)
l.mail=EMAIL  (optional - for support; empty = your Gumroad email)
l.offline=NEED HELP ACTIVATING?
l.offtext=ACTIVATE not working or no internet on this computer? Tell LANSALIO your situation - your problem and computer details go with it. For buyers only.
l.needkey=The offline licence is only for customers who bought {0} - it is not a free version.\n\nType the licence key from your Gumroad receipt above first.\n\nNo key yet? Open the BUY page now?
ah.title=Help with activation
ah.q=What is your situation?
ah.r1=I bought it, but ACTIVATE shows an error
ah.r2=I paid LANSALIO directly (ABA / QR / cash) - I have no licence key
ah.r3=This computer has no internet
ah.r4=Windows was reinstalled / my old computer is lost or broken
ah.r5=The key is still on another computer
ah.r6=Something else
ah.more=More details (optional)
ah.free=The DEMO is free (with watermark). A licence always needs a purchase - LANSALIO checks every request.
ah.pay=In the Telegram chat, also send your payment screenshot (ABA / QR) so LANSALIO can make your licence.
ah.reset=Windows reinstalled or old computer lost? FREE ALL MY COMPUTERS fixes it straight away with your key + purchase email.\n\nTry it now?
ah.send=SEND TO LANSALIO ON TELEGRAM
sp.title=LANSALIO SUPPORT
sp.q=What do you need help with?
sp.r1=Activation / licence
sp.r2=Download / install
sp.r3=The plugin does not work in Resolume
sp.r4=Something else
sp.nobuy=Direct help on Telegram is for customers who bought a plugin.\n\nNot bought yet? Try the free DEMO (GET DEMO) and watch the video - they show what the plugin does.
sp.buyq=Open the BUY page now?
l.mid=MACHINE ID  (for this plugin, this computer)
l.st.act=ALREADY ACTIVATED ON THIS COMPUTER
l.st.trial=INSTALLED - TRIAL
l.st.none=NOT INSTALLED YET (you can activate first)
k.title=Remove {0}
k.cap=YOUR LICENCE KEY  (needed to free this computer)
d.ok=OK
d.yes=Yes
d.no=No
msg.badkey=That does not look like a licence key.
msg.badkey.long=That does not look like a licence key.\n\nIt is on your Gumroad receipt and looks like\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(or LANSALIO-XXXX-XXXX-XXXX if LANSALIO sent it to you).
msg.email=Please type the email address you bought {0} with.
msg.activated={0} is installed and activated on this computer.\n\nTo move it to another computer: ••• > Remove from this computer.
msg.installed={0} is installed in Resolume.\n\nStart Resolume (or quit and start it again) - plugins are only found at startup.
msg.wm=It runs with a watermark until you ACTIVATE it.
msg.running=Resolume is running.\n\nQuit Resolume first, or the plugin files cannot be replaced.\n\nTry anyway?
msg.remove.ask=REMOVE {0} FROM THIS COMPUTER?\n\nIt goes back to trial (watermark) here, and the key is freed so you can activate it on another computer.\n\n(A licence can move to another computer 3 times in 30 days.)
msg.removed={0} is removed from this computer.\n\nThe key is free: open LANSALIO TOOLKIT on the other computer and activate with the same key.
msg.moves=Moves left in the next 30 days: {0} of {1}.
msg.limit={0} was already moved to another computer {1} times in the last 30 days.\n\nThe next move is possible on {2}. It still works on this computer.\n\nComputer broken or stolen? Press Yes to ask LANSALIO on Telegram.
msg.notheld=This key does not hold this computer on the server - nothing was freed.\n\nWrong key? Press No and use the key you activated this computer with.\n\nRemove {0} from this computer anyway?
msg.update=LANSALIO TOOLKIT {0} is available (you have {1}).
msg.update.q=Download it now?
msg.new=WHAT IS NEW:
msg.stuck=Still stuck? Press HELP - the real problem is sent to LANSALIO on Telegram with it.
msg.copied=Machine ID copied:
desc.LANSALIOGoldfish=Real 3D goldfish (up to 5) swim round the performer and take the clip's colour. Raise a hand and they startle away.
desc.LANSALIOKoi=Real 3D koi carp (up to 5) swim round the performer and take the clip's colour. Raise a hand and they startle away.
desc.LANSALIOClownfish=Real 3D clownfish (up to 5) swim round the performer and take the clip's colour. Raise a hand and they startle away.
desc.LANSALIOButterflyMonarch=Monarch butterflies (up to 8) fly round the performer, + fireflies for night shows. Raise a hand and they dart away.
desc.LANSALIOButterflyBlue=Blue butterflies (up to 8) fly round the performer, + fireflies for night shows. Raise a hand and they dart away.
desc.LANSALIOButterflyPink=Pink butterflies (up to 8) fly round the performer, + fireflies for night shows. Raise a hand and they dart away.
desc.LANSALIOButterflyWhite=White butterflies (up to 8) fly round the performer, + fireflies for night shows. Raise a hand and they dart away.
desc.LANSALIOButterfly=Butterflies (up to 8) fly round the performer - Monarch, Blue, Pink, White or Mixed, + fireflies for night shows. Raise a hand and they dart away.
feat.b0=5 looks in one plugin: Monarch, Blue, Pink, White or Mixed
s.bundle=Bundle - {0} plugins, one key
bnd.incl=Includes:
msg.bundle.act=Your key is the {0} - also activated on this computer:\n\n{1}
msg.bundle.rem=This key is the {0}. Removing frees this computer for ALL its plugins:\n\n{1}
msg.bundle.how=How to use the {0}:\n\n1. Install any plugin from it (DOWNLOAD / INSTALL on its row).\n2. ACTIVATE it with your bundle key.\n\nEvery plugin in the bundle is activated at once.
desc.VJRBGRemover=Removes the background behind a person live inside Arena. No green screen.
desc.LANSALIOPixelMapper=Reads your Advanced Output slices and draws a test overlay on every slice.
desc.LANSALIOCapture=Captures a browser window or monitor and crops to the video automatically.
desc.LANSALIONoSignal=IMAG and LED test patterns - bars, grid, test card - with a NO SIGNAL caption.
desc.LANSALIOSlideLine=Clones any image or video into an endless sliding line with a travelling pop.
feat.f1=Real 3D fish that swim round the performer - behind and in front
feat.f2=Raise a hand and they startle away, then glide back
feat.f3=Scene Tint: they take the light and colour of your clip
feat.f4=Stack with other LANSALIO creatures - they share ONE AI (no extra load)
feat.b1=Butterflies fly round the performer - behind and in front
feat.b2=Raise or swing a hand and they dart away
feat.b3=Fireflies switch for night shows (glowing, up to 12)
feat.b4=Scene Tint + stack with other LANSALIO creatures on ONE shared AI

b.installed=INSTALLED
b.update=UPDATE
b.getfree=GET FREE
s.freeinst=Free · installed
free=FREE
s.store=On Gumroad
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  no activation needed - install the file from your Gumroad download
s.noact=No activation needed
s.loops=VJ loop pack
loops.long=VJ loop pack (video files for Resolume)  ·  Windows & Mac  ·  nothing to install or activate
f.free=Free
msg.freeinst={0} is installed. It is free - no licence needed.\n\nStart Resolume (or quit and start it again) to use it.
m.uninstall=Uninstall (delete the plugin files)
b.uninstall=UNINSTALL
msg.uninst.ask=UNINSTALL {0}?\n\nIts files are deleted from Resolume's Extra Effects folder.
msg.uninst.lic=Your licence stays on this computer - install again any time with no new activation. (To use the licence on another computer: ••• > Remove from this computer.)
msg.uninst.done={0} is uninstalled.\n\nRestart Resolume to see it gone.

[km]
b.video=▶ វីដេអូ
m.video=មើលវីដេអូ
sr.link=ដំឡើង Windows ថ្មី ឬបាត់ PC ចាស់?  ដោះលែងកុំព្យូទ័រទាំងអស់
sr.title=ដោះលែងកុំព្យូទ័រទាំងអស់
sr.text=ដំឡើង Windows ថ្មី ឬ PC ចាស់បាត់/ខូច ហើយមិនបានចុច REMOVE មុន? ដោះលែងកុំព្យូទ័រទាំងអស់ដែលប្រើ key របស់អ្នកនៅទីនេះ រួចចុច ធ្វើឱ្យសកម្ម។\n\nត្រូវការ licence key និងអ៊ីមែលដែលអ្នកប្រើពេលទិញ។ ធ្វើបាន 2 ដងក្នុង 12 ខែ - លើសពីនេះ ចុច ជំនួយ ហើយ LANSALIO នឹងដោះលែងឲ្យ។
sr.mail=អ៊ីមែល  (អ៊ីមែលដែលអ្នកប្រើពេលទិញ)
sr.go=ដោះលែងកុំព្យូទ័រទាំងអស់
sr.done=កុំព្យូទ័រទាំងអស់ដែលប្រើ key {0} របស់អ្នកត្រូវបានដោះលែងហើយ (នៅសល់ {1} ដងក្នុងឆ្នាំនេះ)។\n\nចុច ធ្វើឱ្យសកម្ម លើកុំព្យូទ័រនេះ។
sr.ask=ដោះលែងកុំព្យូទ័រទាំងអស់ដែលប្រើ key នេះឥឡូវ ដោយប្រើ key + អ៊ីមែលពេលទិញ?
blk.title=ត្រូវបានបិទដោយ WINDOWS SECURITY / ANTIVIRUS
blk.text=Windows Security ឬ antivirus បានបិទមិនឲ្យ LANSALIO TOOLKIT សរសេរ {0}។\n\nរឿងនេះធម្មតាសម្រាប់កម្មវិធីថ្មី។ ដើម្បីអនុញ្ញាត៖\n1. ចុច បើក SETTINGS (Windows Security > Ransomware protection)។\n2. Allow an app through Controlled folder access > + Add an allowed app > Recently blocked apps > LANSALIO TOOLKIT.exe\n   (antivirus ផ្សេង៖ បន្ថែម LANSALIO TOOLKIT.exe និង folder Extra Effects របស់ Resolume ទៅក្នុង exceptions)\n3. ចុច សាកម្ដងទៀត។
blk.install=plugin ទៅក្នុង folder Extra Effects របស់ Resolume
blk.lic=ឯកសារ licence
blk.dl=ឯកសារទាញយក
b.settings=បើក SETTINGS
b.retry=សាកម្ដងទៀត
msg.update.now=ធ្វើបច្ចុប្បន្នភាពឥឡូវនេះ? វានឹងទាញយក ដំឡើង និងបើកឡើងវិញដោយខ្លួនឯង។
upd.dl=កំពុងទាញយក LANSALIO TOOLKIT {0} ...
upd.fail=មិនអាចដំឡើងការធ្វើបច្ចុប្បន្នភាពបានទេ៖\n\n{0}\n\nគ្មានអ្វីត្រូវបានផ្លាស់ប្តូរទេ។ ទំព័រទាញយកនឹងបើកជំនួសវិញ។
b.remove=ដកចេញ
tip.remove=ដក licence ចេញពីកុំព្យូទ័រនេះ ដើម្បីធ្វើឱ្យសកម្មលើកុំព្យូទ័រផ្សេង
desc.LANSALIOMapper=Plugin LANSALIO ឥតគិតថ្លៃ សម្រាប់ Resolume Arena (Wire)។ បង់តាមចិត្ត។
sub=សម្រាប់ Resolume Arena
help=ជំនួយ
actp=ធ្វើឱ្យ Plugin សកម្ម
tip.help=ជំនួយតាម Telegram - បញ្ហាពិតរបស់អ្នកនឹងត្រូវផ្ញើទៅជាមួយ
tip.ref=ផ្ទុកឡើងវិញ
tip.lang=ភាសា
f.all=ទាំងអស់
f.inst=បានដំឡើង
f.act=សកម្ម
f.crea=សត្វ
f.tools=ឧបករណ៍
f.loops=VJ Loops
b.install=ដំឡើង
b.activate=ធ្វើឱ្យសកម្ម
b.activated=សកម្មហើយ
b.download=ទាញយក
b.demo=ទាញយក DEMO
b.buy=ទិញ
b.move=ផ្ទេរទៅ PC ផ្សេង
b.close=បិទ
b.show=បង្ហាញ
b.hide=លាក់
b.copy=ចម្លង
b.tg=សុំជំនួយពី LANSALIO ...
b.import=នាំចូលឯកសារ LICENCE ...
b.free=ដោះលែងកុំព្យូទ័រនេះ
b.cancel=បោះបង់
s.act=សកម្ម
s.actni=សកម្ម · មិនទាន់ដំឡើង
s.trial=សាកល្បង
s.notinst=មិនទាន់ដំឡើង
new=ថ្មី
win=WINDOWS តែប៉ុណ្ណោះ
win.long=សម្រាប់ Windows (64-bit) តែប៉ុណ្ណោះ  ·  Resolume Arena / Avenue  ·  គ្មានកំណែ Mac
m.details=ព័ត៌មានលម្អិត...
m.activate=ធ្វើឱ្យសកម្ម...
m.remove=ដកចេញពីកុំព្យូទ័រនេះ (ផ្ទេរ licence)
m.reinstall=ដំឡើង / ដំឡើងឡើងវិញពី folder...
m.dl.latest=ទាញយកកំណែចុងក្រោយម្ដងទៀត
m.dl.demo=ទាញយក DEMO ម្ដងទៀត
m.buy=ទិញ
m.help=ជំនួយអំពី {0} (Telegram)
l.title=ធ្វើឱ្យសកម្ម
l.plugin=PLUGIN
l.key=LICENCE KEY  (នៅក្នុងវិក្កយបត្រ Gumroad ឬលេខកូដ LANSALIO-XXXX ពី LANSALIO)
l.mail=អ៊ីមែល  (មិនចាំបាច់ - សម្រាប់ជំនួយ; ទុកទទេ = អ៊ីមែល Gumroad)
l.offline=ត្រូវការជំនួយក្នុងការធ្វើឱ្យសកម្ម?
l.offtext=ACTIVATE មិនដំណើរការ ឬកុំព្យូទ័រនេះគ្មានអ៊ីនធឺណិត? ប្រាប់ LANSALIO ពីស្ថានភាពរបស់អ្នក - បញ្ហា និងព័ត៌មានកុំព្យូទ័រនឹងផ្ញើទៅជាមួយ។ សម្រាប់តែអ្នកដែលបានទិញ។
l.needkey=Licence offline សម្រាប់តែអតិថិជនដែលបានទិញ {0} ប៉ុណ្ណោះ - មិនមែនជាកំណែឥតគិតថ្លៃទេ។\n\nសូមវាយ licence key ពីវិក្កយបត្រ Gumroad ខាងលើជាមុនសិន។\n\nមិនទាន់មាន key? បើកទំព័រ BUY ឥឡូវនេះ?
ah.title=ជំនួយក្នុងការធ្វើឱ្យសកម្ម
ah.q=ស្ថានភាពរបស់អ្នកគឺ?
ah.r1=ខ្ញុំបានទិញហើយ តែ ACTIVATE បង្ហាញកំហុស
ah.r2=ខ្ញុំបានបង់ប្រាក់ផ្ទាល់ទៅ LANSALIO (ABA / QR / សាច់ប្រាក់) - ខ្ញុំគ្មាន licence key
ah.r3=កុំព្យូទ័រនេះគ្មានអ៊ីនធឺណិត
ah.r4=បានដំឡើង Windows ឡើងវិញ / កុំព្យូទ័រចាស់បាត់ ឬខូច
ah.r5=Key នៅជាប់លើកុំព្យូទ័រផ្សេងនៅឡើយ
ah.r6=ផ្សេងទៀត
ah.more=ព័ត៌មានបន្ថែម (មិនបង្ខំ)
ah.free=DEMO គឺឥតគិតថ្លៃ (មាន watermark)។ Licence ត្រូវតែទិញ - LANSALIO ពិនិត្យរាល់សំណើ។
ah.pay=ក្នុង Telegram សូមផ្ញើរូបថតវិក្កយបត្របង់ប្រាក់ (ABA / QR) ផងដែរ ដើម្បីឱ្យ LANSALIO បង្កើត licence ឱ្យអ្នក។
ah.reset=ដំឡើង Windows ឡើងវិញ ឬកុំព្យូទ័រចាស់បាត់? FREE ALL MY COMPUTERS ដោះស្រាយភ្លាមៗ ដោយប្រើ key + អ៊ីមែលដែលបានទិញ។\n\nសាកល្បងឥឡូវនេះ?
ah.send=ផ្ញើទៅ LANSALIO តាម TELEGRAM
sp.title=ជំនួយ LANSALIO
sp.q=អ្នកត្រូវការជំនួយអំពីអ្វី?
sp.r1=ការធ្វើឱ្យសកម្ម / licence
sp.r2=ការទាញយក / ដំឡើង
sp.r3=Plugin មិនដំណើរការក្នុង Resolume
sp.r4=ផ្សេងទៀត
sp.nobuy=ជំនួយផ្ទាល់តាម Telegram សម្រាប់តែអតិថិជនដែលបានទិញ plugin។\n\nមិនទាន់ទិញ? សាកល្បង DEMO ឥតគិតថ្លៃ (GET DEMO) ហើយមើលវីដេអូ - វាបង្ហាញពីអ្វីដែល plugin ធ្វើ។
sp.buyq=បើកទំព័រ BUY ឥឡូវនេះ?
l.mid=MACHINE ID  (សម្រាប់ plugin នេះ និងកុំព្យូទ័រនេះ)
l.st.act=បានធ្វើឱ្យសកម្មលើកុំព្យូទ័រនេះរួចហើយ
l.st.trial=បានដំឡើង - សាកល្បង
l.st.none=មិនទាន់ដំឡើង (អាចធ្វើឱ្យសកម្មមុនបាន)
k.title=ដក {0} ចេញ
k.cap=LICENCE KEY របស់អ្នក  (ត្រូវការដើម្បីដោះលែងកុំព្យូទ័រនេះ)
d.ok=យល់ព្រម
d.yes=បាទ/ចាស
d.no=ទេ
msg.badkey=នេះមិនមែនជា licence key ទេ។
msg.badkey.long=នេះមិនមែនជា licence key ទេ។\n\nវាមាននៅក្នុងវិក្កយបត្រ Gumroad របស់អ្នក ហើយមានទម្រង់ដូច\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(ឬ LANSALIO-XXXX-XXXX-XXXX ប្រសិនបើ LANSALIO ផ្ញើឱ្យអ្នក)។
msg.email=សូមវាយអ៊ីមែលដែលអ្នកបានប្រើទិញ {0}។
msg.activated={0} បានដំឡើង និងសកម្មលើកុំព្យូទ័រនេះហើយ។\n\nដើម្បីផ្ទេរទៅកុំព្យូទ័រផ្សេង៖ ••• > ដកចេញពីកុំព្យូទ័រនេះ។
msg.installed={0} បានដំឡើងក្នុង Resolume ហើយ។\n\nបើក Resolume (ឬបិទហើយបើកម្ដងទៀត) - plugin ត្រូវបានរកឃើញតែពេលចាប់ផ្ដើមប៉ុណ្ណោះ។
msg.wm=វាដំណើរការជាមួយ watermark រហូតដល់អ្នកធ្វើឱ្យសកម្ម។
msg.running=Resolume កំពុងបើក។\n\nសូមបិទ Resolume ជាមុនសិន បើមិនដូច្នោះទេ ឯកសារ plugin មិនអាចជំនួសបានទេ។\n\nនៅតែសាកល្បង?
msg.remove.ask=ដក {0} ចេញពីកុំព្យូទ័រនេះ?\n\nនៅទីនេះវានឹងត្រលប់ទៅជាសាកល្បង (watermark) ហើយ key នឹងត្រូវដោះលែង ដើម្បីអ្នកអាចធ្វើឱ្យសកម្មលើកុំព្យូទ័រផ្សេង។\n\n(Licence អាចផ្លាស់ទៅកុំព្យូទ័រផ្សេងបាន 3 ដងក្នុង 30 ថ្ងៃ។)
msg.removed={0} ត្រូវបានដកចេញពីកុំព្យូទ័រនេះហើយ។\n\nKey ទំនេរហើយ៖ បើក LANSALIO TOOLKIT លើកុំព្យូទ័រផ្សេង ហើយធ្វើឱ្យសកម្មដោយប្រើ key ដដែល។
msg.moves=ចំនួនដងដែលអាចផ្លាស់ទៅកុំព្យូទ័រផ្សេងនៅសល់ក្នុង 30 ថ្ងៃនេះ៖ {0} ក្នុងចំណោម {1}។
msg.limit={0} ត្រូវបានផ្លាស់ទៅកុំព្យូទ័រផ្សេង {1} ដងរួចហើយក្នុង 30 ថ្ងៃចុងក្រោយ។\n\nអាចផ្លាស់ម្តងទៀតនៅថ្ងៃ {2}។ វានៅតែដំណើរការលើកុំព្យូទ័រនេះ។\n\nកុំព្យូទ័រខូច ឬបាត់? ចុច Yes ដើម្បីសួរ LANSALIO តាម Telegram។
msg.notheld=Key នេះមិនបានភ្ជាប់នឹងកុំព្យូទ័រនេះនៅលើ server ទេ - គ្មានអ្វីត្រូវបានដោះលែងទេ។\n\nKey ខុស? ចុច No ហើយប្រើ key ដែលអ្នកបានធ្វើឱ្យកុំព្យូទ័រនេះសកម្ម។\n\nនៅតែដក {0} ចេញពីកុំព្យូទ័រនេះ?
msg.update=LANSALIO TOOLKIT {0} មានហើយ (អ្នកកំពុងប្រើ {1})។
msg.update.q=ទាញយកឥឡូវនេះ?
msg.new=អ្វីដែលថ្មី៖
msg.stuck=នៅតែមានបញ្ហា? ចុច ជំនួយ - បញ្ហាពិតនឹងត្រូវផ្ញើទៅ LANSALIO តាម Telegram។
msg.copied=បានចម្លង Machine ID៖
desc.LANSALIOGoldfish=ត្រីមាស 3D ពិតៗ (រហូតដល់ 5) ហែលជុំវិញអ្នកសំដែង និងយកពណ៌ពី clip។ លើកដៃ វានឹងភ្ញាក់ហែលចេញ។
desc.LANSALIOKoi=ត្រី Koi 3D ពិតៗ (រហូតដល់ 5) ហែលជុំវិញអ្នកសំដែង និងយកពណ៌ពី clip។ លើកដៃ វានឹងភ្ញាក់ហែលចេញ។
desc.LANSALIOClownfish=ត្រី Clownfish 3D ពិតៗ (រហូតដល់ 5) ហែលជុំវិញអ្នកសំដែង និងយកពណ៌ពី clip។ លើកដៃ វានឹងភ្ញាក់ហែលចេញ។
desc.LANSALIOButterflyMonarch=មេអំបៅ Monarch (រហូតដល់ 8) ហើរជុំវិញអ្នកសំដែង + អំពិលអំពែកសម្រាប់កម្មវិធីពេលយប់។ លើកដៃ វានឹងហើរគេចចេញ។
desc.LANSALIOButterflyBlue=មេអំបៅពណ៌ខៀវ (រហូតដល់ 8) ហើរជុំវិញអ្នកសំដែង + អំពិលអំពែកសម្រាប់កម្មវិធីពេលយប់។ លើកដៃ វានឹងហើរគេចចេញ។
desc.LANSALIOButterflyPink=មេអំបៅពណ៌ផ្កាឈូក (រហូតដល់ 8) ហើរជុំវិញអ្នកសំដែង + អំពិលអំពែកសម្រាប់កម្មវិធីពេលយប់។ លើកដៃ វានឹងហើរគេចចេញ។
desc.LANSALIOButterflyWhite=មេអំបៅពណ៌ស (រហូតដល់ 8) ហើរជុំវិញអ្នកសំដែង + អំពិលអំពែកសម្រាប់កម្មវិធីពេលយប់។ លើកដៃ វានឹងហើរគេចចេញ។
desc.LANSALIOButterfly=មេអំបៅ (រហូតដល់ 8) ហើរជុំវិញអ្នកសំដែង - Monarch, Blue, Pink, White ឬលាយគ្នា + អំពិលអំពែកសម្រាប់កម្មវិធីពេលយប់។ លើកដៃ វានឹងហើរគេចចេញ។
feat.b0=5 ម៉ូដក្នុង plugin តែមួយ៖ Monarch, Blue, Pink, White ឬលាយគ្នា
s.bundle=Bundle - {0} plugins, key តែមួយ
bnd.incl=មានរួមបញ្ចូល៖
msg.bundle.act=Key របស់អ្នកជា {0} - បាន activate លើកុំព្យូទ័រនេះផងដែរ៖\n\n{1}
msg.bundle.rem=Key នេះជា {0}។ ការ Remove នឹងដោះលែងកុំព្យូទ័រនេះ សម្រាប់ plugin ទាំងអស់៖\n\n{1}
msg.bundle.how=របៀបប្រើ {0}៖\n\n1. ដំឡើង plugin ណាមួយក្នុងនោះ (DOWNLOAD / INSTALL)។\n2. ACTIVATE វាជាមួយ bundle key របស់អ្នក។\n\nPlugin ទាំងអស់ក្នុង bundle នឹងត្រូវ activate ក្នុងពេលតែមួយ។
desc.VJRBGRemover=លុបផ្ទៃខាងក្រោយពីក្រោយមនុស្ស ផ្ទាល់ក្នុង Arena។ មិនត្រូវការ green screen។
desc.LANSALIOPixelMapper=អាន slice ក្នុង Advanced Output របស់អ្នក ហើយគូរ test overlay លើគ្រប់ slice។
desc.LANSALIOCapture=ចាប់យកផ្ទាំង browser ឬ monitor ហើយកាត់យកតែវីដេអូដោយស្វ័យប្រវត្តិ។
desc.LANSALIONoSignal=Test pattern សម្រាប់ IMAG និង LED - bars, grid, test card - ជាមួយអក្សរ NO SIGNAL។
desc.LANSALIOSlideLine=ចម្លងរូបភាព ឬវីដេអូណាមួយ ទៅជាជួររំកិលគ្មានទីបញ្ចប់ ជាមួយចលនា pop រត់តាមជួរ។
feat.f1=ត្រី 3D ពិតៗ ហែលជុំវិញអ្នកសំដែង - ទាំងខាងក្រោយ និងខាងមុខ
feat.f2=លើកដៃ វានឹងភ្ញាក់ហែលចេញ រួចហែលត្រលប់មកវិញ
feat.f3=Scene Tint៖ វាយកពន្លឺ និងពណ៌ពី clip របស់អ្នក
feat.f4=ប្រើរួមជាមួយសត្វ LANSALIO ផ្សេងទៀតបាន - ប្រើ AI តែមួយរួមគ្នា (មិនបន្ថែមបន្ទុក)
feat.b1=មេអំបៅហើរជុំវិញអ្នកសំដែង - ទាំងខាងក្រោយ និងខាងមុខ
feat.b2=លើក ឬគ្រវីដៃ វានឹងហើរគេចចេញ
feat.b3=កុងតាក់អំពិលអំពែកសម្រាប់កម្មវិធីពេលយប់ (ភ្លឺ រហូតដល់ 12)
feat.b4=Scene Tint + ប្រើរួមជាមួយសត្វ LANSALIO ផ្សេងទៀតលើ AI តែមួយ

b.installed=បានដំឡើង
b.update=ធ្វើបច្ចុប្បន្នភាព
b.getfree=ទាញយកឥតគិតថ្លៃ
s.freeinst=ឥតគិតថ្លៃ · បានដំឡើង
free=ឥតគិតថ្លៃ
s.store=មាននៅលើ Gumroad
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  មិនបាច់ activate - ដំឡើងឯកសារពីការទាញយក Gumroad របស់អ្នក
s.noact=មិនបាច់ activate
s.loops=កញ្ចប់ VJ loop
loops.long=កញ្ចប់ VJ loop (ឯកសារវីដេអូសម្រាប់ Resolume)  ·  Windows & Mac  ·  មិនបាច់ដំឡើង ឬ activate
f.free=ឥតគិតថ្លៃ
msg.freeinst={0} បានដំឡើងហើយ។ វាឥតគិតថ្លៃ - មិនត្រូវការ licence ទេ។\n\nបើក Resolume (ឬបិទហើយបើកម្ដងទៀត) ដើម្បីប្រើវា។
m.uninstall=លុបកម្មវិធី (លុបឯកសារ plugin)
b.uninstall=លុបកម្មវិធី
msg.uninst.ask=លុប {0}?\n\nឯកសាររបស់វានឹងត្រូវលុបចេញពី folder Extra Effects របស់ Resolume។
msg.uninst.lic=Licence របស់អ្នកនៅតែលើកុំព្យូទ័រនេះ - អាចដំឡើងវិញពេលណាក៏បាន ដោយមិនបាច់ធ្វើឱ្យសកម្មម្ដងទៀត។ (ដើម្បីប្រើ licence លើកុំព្យូទ័រផ្សេង៖ ••• > ដកចេញពីកុំព្យូទ័រនេះ។)
msg.uninst.done={0} ត្រូវបានលុបហើយ។\n\nបើក Resolume ឡើងវិញ ដើម្បីឃើញថាវាបាត់។

[es]
b.video=▶ VÍDEO
m.video=Ver el vídeo
sr.link=¿Reinstalaste Windows o perdiste tu PC antiguo?  LIBERAR TODOS MIS PC
sr.title=LIBERAR TODOS MIS PC
sr.text=¿Reinstalaste Windows, o el PC antiguo se perdió o se rompió, sin pulsar QUITAR antes? Libera aquí todos los PC de tu clave y luego pulsa ACTIVAR.\n\nNecesitas tu clave de licencia y el email con el que compraste. Permitido 2 veces cada 12 meses; después pulsa AYUDA y LANSALIO la libera por ti.
sr.mail=EMAIL  (el que usaste al comprar)
sr.go=LIBERAR TODOS LOS PC
sr.done=Todos los PC de tu clave de {0} están libres ({1} restablecimiento(s) restantes este año).\n\nPulsa ACTIVAR en este PC.
sr.ask=¿Liberar ahora todos los PC de esta clave con tu clave + email de compra?
blk.title=BLOQUEADO POR SEGURIDAD DE WINDOWS / ANTIVIRUS
blk.text=Seguridad de Windows o tu antivirus impidió que LANSALIO TOOLKIT escribiera {0}.\n\nEs normal con apps nuevas. Para permitirlo:\n1. Pulsa ABRIR AJUSTES (Seguridad de Windows > Protección contra ransomware).\n2. Permitir una aplicación a través de Acceso controlado a carpetas > + Agregar una aplicación permitida > Aplicaciones bloqueadas recientemente > LANSALIO TOOLKIT.exe\n   (otro antivirus: añade LANSALIO TOOLKIT.exe y la carpeta Extra Effects de Resolume a sus excepciones)\n3. Pulsa REINTENTAR.
blk.install=el plugin en la carpeta Extra Effects de Resolume
blk.lic=el archivo de licencia
blk.dl=la descarga
b.settings=ABRIR AJUSTES
b.retry=REINTENTAR
msg.update.now=¿Actualizar ahora? Se descarga, instala y reinicia solo.
upd.dl=Descargando LANSALIO TOOLKIT {0} ...
upd.fail=No se pudo instalar la actualización:\n\n{0}\n\nNo se cambió nada. Se abre la página de descarga.
b.remove=QUITAR
tip.remove=Quita la licencia de este PC para activarla en otro
desc.LANSALIOMapper=Plugin LANSALIO gratis para Resolume Arena (Wire). Paga lo que quieras.
sub=para Resolume Arena
help=AYUDA
actp=ACTIVAR UN PLUGIN
tip.help=Ayuda por Telegram - se envía tu problema real
tip.ref=Actualizar
tip.lang=Idioma
f.all=Todos
f.inst=Instalados
f.act=Activados
f.crea=Criaturas
f.tools=Herramientas
f.loops=Loops VJ
b.install=INSTALAR
b.activate=ACTIVAR
b.activated=ACTIVADO
b.download=DESCARGAR
b.demo=OBTENER DEMO
b.buy=COMPRAR
b.move=MOVER A OTRO PC
b.close=CERRAR
b.show=VER
b.hide=OCULTAR
b.copy=COPIAR
b.tg=PEDIR AYUDA A LANSALIO ...
b.import=IMPORTAR ARCHIVO DE LICENCIA ...
b.free=LIBERAR ESTE PC
b.cancel=CANCELAR
s.act=Activado
s.actni=Activado · no instalado
s.trial=Prueba
s.notinst=No instalado
new=NUEVO
win=SOLO WINDOWS
win.long=Solo Windows (64 bits)  ·  Resolume Arena / Avenue  ·  sin versión para Mac
m.details=Detalles...
m.activate=Activar...
m.remove=Quitar de este PC (mover licencia)
m.reinstall=Instalar / reinstalar desde una carpeta...
m.dl.latest=Descargar de nuevo la última versión
m.dl.demo=Descargar de nuevo la DEMO
m.buy=Comprar
m.help=Ayuda con {0} (Telegram)
l.title=Activar
l.plugin=PLUGIN
l.key=CLAVE DE LICENCIA  (recibo de Gumroad, o el código LANSALIO-XXXX de LANSALIO)
l.mail=EMAIL  (opcional - para soporte; vacío = tu email de Gumroad)
l.offline=¿NECESITAS AYUDA PARA ACTIVAR?
l.offtext=¿ACTIVATE no funciona o este PC no tiene internet? Cuéntale tu situación a LANSALIO: se envían tu problema y los datos del PC. Solo para compradores.
l.needkey=La licencia offline es solo para clientes que compraron {0}; no es una versión gratuita.\n\nPrimero escribe arriba la clave de licencia de tu recibo de Gumroad.\n\n¿Aún no tienes clave? ¿Abrir la página de COMPRA?
ah.title=Ayuda con la activación
ah.q=¿Cuál es tu situación?
ah.r1=Lo compré, pero ACTIVATE muestra un error
ah.r2=Pagué a LANSALIO directamente (ABA / QR / efectivo) - no tengo clave de licencia
ah.r3=Este PC no tiene internet
ah.r4=Reinstalé Windows / perdí o se rompió mi PC anterior
ah.r5=La clave sigue en otro PC
ah.r6=Otra cosa
ah.more=Más detalles (opcional)
ah.free=La DEMO es gratis (con marca de agua). Una licencia siempre requiere una compra: LANSALIO revisa cada solicitud.
ah.pay=En el chat de Telegram envía también la captura del pago (ABA / QR) para que LANSALIO haga tu licencia.
ah.reset=¿Reinstalaste Windows o perdiste el PC anterior? FREE ALL MY COMPUTERS lo arregla al instante con tu clave + email de compra.\n\n¿Probar ahora?
ah.send=ENVIAR A LANSALIO POR TELEGRAM
sp.title=SOPORTE LANSALIO
sp.q=¿Con qué necesitas ayuda?
sp.r1=Activación / licencia
sp.r2=Descarga / instalación
sp.r3=El plugin no funciona en Resolume
sp.r4=Otra cosa
sp.nobuy=La ayuda directa por Telegram es para clientes que compraron un plugin.\n\n¿Aún no lo compraste? Prueba la DEMO gratis (GET DEMO) y mira el video: muestran lo que hace el plugin.
sp.buyq=¿Abrir la página de COMPRA ahora?
l.mid=MACHINE ID  (para este plugin y este PC)
l.st.act=YA ACTIVADO EN ESTE PC
l.st.trial=INSTALADO - PRUEBA
l.st.none=AÚN NO INSTALADO (puedes activarlo primero)
k.title=Quitar {0}
k.cap=TU CLAVE DE LICENCIA  (necesaria para liberar este PC)
d.ok=Aceptar
d.yes=Sí
d.no=No
msg.badkey=Eso no parece una clave de licencia.
msg.badkey.long=Eso no parece una clave de licencia.\n\nEstá en tu recibo de Gumroad y tiene este formato\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(o LANSALIO-XXXX-XXXX-XXXX si te la envió LANSALIO).
msg.email=Escribe el email con el que compraste {0}.
msg.activated={0} está instalado y activado en este PC.\n\nPara moverlo a otro PC: ••• > Quitar de este PC.
msg.installed={0} está instalado en Resolume.\n\nAbre Resolume (o ciérralo y ábrelo de nuevo): los plugins solo se detectan al iniciar.
msg.wm=Funciona con marca de agua hasta que lo ACTIVES.
msg.running=Resolume está abierto.\n\nCierra Resolume primero, o no se pueden reemplazar los archivos del plugin.\n\n¿Intentar de todos modos?
msg.remove.ask=¿QUITAR {0} DE ESTE PC?\n\nAquí vuelve a modo prueba (marca de agua) y la clave queda libre para activarlo en otro PC.\n\n(Una licencia puede pasar a otro PC 3 veces cada 30 días.)
msg.removed={0} se ha quitado de este PC.\n\nLa clave está libre: abre LANSALIO TOOLKIT en el otro PC y actívalo con la misma clave.
msg.moves=Traslados restantes en los próximos 30 días: {0} de {1}.
msg.limit={0} ya se trasladó a otro PC {1} veces en los últimos 30 días.\n\nEl próximo traslado será posible el {2}. Sigue funcionando en este PC.\n\n¿PC averiado o robado? Pulsa Sí para pedir ayuda a LANSALIO por Telegram.
msg.notheld=Esta clave no está asignada a este PC en el servidor: no se liberó nada.\n\n¿Clave equivocada? Pulsa No y usa la clave con la que activaste este PC.\n\n¿Quitar {0} de este PC de todos modos?
msg.update=LANSALIO TOOLKIT {0} está disponible (tienes {1}).
msg.update.q=¿Descargar ahora?
msg.new=NOVEDADES:
msg.stuck=¿Sigue sin funcionar? Pulsa AYUDA: el problema real se envía a LANSALIO por Telegram.
msg.copied=Machine ID copiado:
desc.LANSALIOGoldfish=Peces dorados 3D reales (hasta 5) nadan alrededor del artista y toman el color del clip. Levanta una mano y se asustan.
desc.LANSALIOKoi=Carpas koi 3D reales (hasta 5) nadan alrededor del artista y toman el color del clip. Levanta una mano y se asustan.
desc.LANSALIOClownfish=Peces payaso 3D reales (hasta 5) nadan alrededor del artista y toman el color del clip. Levanta una mano y se asustan.
desc.LANSALIOButterflyMonarch=Mariposas monarca (hasta 8) vuelan alrededor del artista, + luciérnagas para shows nocturnos. Levanta una mano y escapan.
desc.LANSALIOButterflyBlue=Mariposas azules (hasta 8) vuelan alrededor del artista, + luciérnagas para shows nocturnos. Levanta una mano y escapan.
desc.LANSALIOButterflyPink=Mariposas rosas (hasta 8) vuelan alrededor del artista, + luciérnagas para shows nocturnos. Levanta una mano y escapan.
desc.LANSALIOButterflyWhite=Mariposas blancas (hasta 8) vuelan alrededor del artista, + luciérnagas para shows nocturnos. Levanta una mano y escapan.
desc.LANSALIOButterfly=Mariposas (hasta 8) vuelan alrededor del artista - Monarca, Azul, Rosa, Blanca o Mezcla, + luciérnagas para shows nocturnos. Levanta una mano y escapan.
feat.b0=5 estilos en un plugin: Monarca, Azul, Rosa, Blanca o Mezcla
s.bundle=Paquete - {0} plugins, una clave
bnd.incl=Incluye:
msg.bundle.act=Tu clave es el {0} - también activado en este ordenador:\n\n{1}
msg.bundle.rem=Esta clave es el {0}. Quitarla libera este ordenador para TODOS sus plugins:\n\n{1}
msg.bundle.how=Cómo usar el {0}:\n\n1. Instala cualquier plugin del paquete (DOWNLOAD / INSTALL).\n2. ACTÍVALO con la clave del paquete.\n\nTodos los plugins del paquete se activan a la vez.
desc.VJRBGRemover=Quita el fondo detrás de una persona en vivo dentro de Arena. Sin pantalla verde.
desc.LANSALIOPixelMapper=Lee los slices de tu Advanced Output y dibuja una capa de prueba en cada slice.
desc.LANSALIOCapture=Captura una ventana del navegador o un monitor y recorta el video automáticamente.
desc.LANSALIONoSignal=Patrones de prueba IMAG y LED - barras, rejilla, carta de ajuste - con el texto NO SIGNAL.
desc.LANSALIOSlideLine=Clona cualquier imagen o video en una línea deslizante infinita con un efecto pop que la recorre.
feat.f1=Peces 3D reales que nadan alrededor del artista - detrás y delante
feat.f2=Levanta una mano y se asustan, luego vuelven nadando
feat.f3=Scene Tint: toman la luz y el color de tu clip
feat.f4=Combínalos con otras criaturas LANSALIO - comparten UNA sola IA (sin carga extra)
feat.b1=Mariposas que vuelan alrededor del artista - detrás y delante
feat.b2=Levanta o mueve una mano y escapan volando
feat.b3=Interruptor de luciérnagas para shows nocturnos (brillantes, hasta 12)
feat.b4=Scene Tint + combínalas con otras criaturas LANSALIO en UNA sola IA compartida

b.installed=INSTALADO
b.update=ACTUALIZAR
b.getfree=GRATIS
s.freeinst=Gratis · instalado
free=GRATIS
s.store=En Gumroad
winmac=WINDOWS Y MAC
winmac.long=Windows y Mac  ·  Resolume Arena / Avenue  ·  no requiere activación - instala el archivo de tu descarga de Gumroad
s.noact=Sin activación
s.loops=Pack de loops VJ
loops.long=Pack de loops VJ (vídeos para Resolume)  ·  Windows y Mac  ·  nada que instalar ni activar
f.free=Gratis
msg.freeinst={0} está instalado. Es gratis - no necesita licencia.\n\nAbre Resolume (o reinícialo) para usarlo.
m.uninstall=Desinstalar (borrar los archivos del plugin)
b.uninstall=DESINSTALAR
msg.uninst.ask=¿DESINSTALAR {0}?\n\nSus archivos se borran de la carpeta Extra Effects de Resolume.
msg.uninst.lic=Tu licencia sigue en este PC - puedes reinstalarlo cuando quieras sin activar de nuevo. (Para usar la licencia en otro PC: ••• > Quitar de este PC.)
msg.uninst.done={0} se ha desinstalado.\n\nReinicia Resolume para que desaparezca.

[vi]
b.video=▶ VIDEO
m.video=Xem video
sr.link=Cài lại Windows hoặc mất máy cũ?  GIẢI PHÓNG TẤT CẢ MÁY
sr.title=GIẢI PHÓNG TẤT CẢ MÁY CỦA TÔI
sr.text=Đã cài lại Windows, hoặc máy cũ bị mất/hỏng mà chưa nhấn GỠ trước? Giải phóng tất cả máy dùng mã của bạn tại đây, rồi nhấn KÍCH HOẠT.\n\nCần mã bản quyền và email bạn dùng khi mua. Được 2 lần mỗi 12 tháng - sau đó nhấn TRỢ GIÚP để LANSALIO giải phóng cho bạn.
sr.mail=EMAIL  (email bạn dùng khi mua)
sr.go=GIẢI PHÓNG TẤT CẢ MÁY
sr.done=Tất cả máy dùng mã {0} của bạn đã được giải phóng (còn {1} lần trong năm nay).\n\nNhấn KÍCH HOẠT trên máy này.
sr.ask=Giải phóng tất cả máy dùng mã này ngay bằng mã + email mua hàng?
blk.title=BỊ WINDOWS SECURITY / ANTIVIRUS CHẶN
blk.text=Windows Security hoặc phần mềm diệt virus đã chặn LANSALIO TOOLKIT ghi {0}.\n\nĐiều này bình thường với ứng dụng mới. Để cho phép:\n1. Nhấn MỞ CÀI ĐẶT (Windows Security > Ransomware protection).\n2. Allow an app through Controlled folder access > + Add an allowed app > Recently blocked apps > LANSALIO TOOLKIT.exe\n   (phần mềm diệt virus khác: thêm LANSALIO TOOLKIT.exe và thư mục Extra Effects của Resolume vào ngoại lệ)\n3. Nhấn THỬ LẠI.
blk.install=plugin vào thư mục Extra Effects của Resolume
blk.lic=file bản quyền
blk.dl=file tải xuống
b.settings=MỞ CÀI ĐẶT
b.retry=THỬ LẠI
msg.update.now=Cập nhật ngay? Ứng dụng tự tải, cài đặt và khởi động lại.
upd.dl=Đang tải LANSALIO TOOLKIT {0} ...
upd.fail=Không thể cài bản cập nhật:\n\n{0}\n\nKhông có gì thay đổi. Trang tải xuống sẽ mở thay thế.
b.remove=GỠ
tip.remove=Gỡ bản quyền khỏi máy này để kích hoạt trên máy khác
desc.LANSALIOMapper=Plugin LANSALIO miễn phí cho Resolume Arena (Wire). Trả bao nhiêu tùy bạn.
sub=cho Resolume Arena
help=TRỢ GIÚP
actp=KÍCH HOẠT PLUGIN
tip.help=Trợ giúp qua Telegram - lỗi thực tế sẽ được gửi kèm
tip.ref=Làm mới
tip.lang=Ngôn ngữ
f.all=Tất cả
f.inst=Đã cài
f.act=Đã kích hoạt
f.crea=Sinh vật
f.tools=Công cụ
f.loops=VJ Loop
b.install=CÀI ĐẶT
b.activate=KÍCH HOẠT
b.activated=ĐÃ KÍCH HOẠT
b.download=TẢI XUỐNG
b.demo=TẢI DEMO
b.buy=MUA
b.move=CHUYỂN SANG MÁY KHÁC
b.close=ĐÓNG
b.show=HIỆN
b.hide=ẨN
b.copy=SAO CHÉP
b.tg=NHỜ LANSALIO GIÚP ...
b.import=NHẬP FILE BẢN QUYỀN ...
b.free=GIẢI PHÓNG MÁY NÀY
b.cancel=HỦY
s.act=Đã kích hoạt
s.actni=Đã kích hoạt · chưa cài
s.trial=Dùng thử
s.notinst=Chưa cài
new=MỚI
win=CHỈ WINDOWS
win.long=Chỉ dành cho Windows (64-bit)  ·  Resolume Arena / Avenue  ·  không có bản Mac
m.details=Chi tiết...
m.activate=Kích hoạt...
m.remove=Gỡ khỏi máy này (chuyển bản quyền)
m.reinstall=Cài / cài lại từ thư mục...
m.dl.latest=Tải lại phiên bản mới nhất
m.dl.demo=Tải lại DEMO
m.buy=Mua
m.help=Trợ giúp về {0} (Telegram)
l.title=Kích hoạt
l.plugin=PLUGIN
l.key=MÃ BẢN QUYỀN  (trong hóa đơn Gumroad, hoặc mã LANSALIO-XXXX từ LANSALIO)
l.mail=EMAIL  (không bắt buộc - để hỗ trợ; để trống = email Gumroad)
l.offline=CẦN TRỢ GIÚP KÍCH HOẠT?
l.offtext=ACTIVATE không chạy hoặc máy này không có internet? Hãy cho LANSALIO biết tình huống - lỗi và thông tin máy được gửi kèm. Chỉ dành cho người đã mua.
l.needkey=Bản quyền offline chỉ dành cho khách đã mua {0} - không phải bản miễn phí.\n\nHãy nhập mã bản quyền từ hóa đơn Gumroad ở trên trước.\n\nChưa có mã? Mở trang MUA ngay?
ah.title=Trợ giúp kích hoạt
ah.q=Tình huống của bạn là gì?
ah.r1=Tôi đã mua, nhưng ACTIVATE báo lỗi
ah.r2=Tôi trả tiền trực tiếp cho LANSALIO (ABA / QR / tiền mặt) - tôi không có mã bản quyền
ah.r3=Máy này không có internet
ah.r4=Đã cài lại Windows / máy cũ bị mất hoặc hỏng
ah.r5=Mã vẫn đang ở máy khác
ah.r6=Vấn đề khác
ah.more=Chi tiết thêm (không bắt buộc)
ah.free=Bản DEMO miễn phí (có watermark). Bản quyền luôn phải mua - LANSALIO kiểm tra mọi yêu cầu.
ah.pay=Trong Telegram, hãy gửi thêm ảnh chụp thanh toán (ABA / QR) để LANSALIO làm bản quyền cho bạn.
ah.reset=Cài lại Windows hoặc mất máy cũ? FREE ALL MY COMPUTERS sửa ngay với mã + email mua hàng.\n\nThử ngay?
ah.send=GỬI CHO LANSALIO QUA TELEGRAM
sp.title=HỖ TRỢ LANSALIO
sp.q=Bạn cần giúp về việc gì?
sp.r1=Kích hoạt / bản quyền
sp.r2=Tải về / cài đặt
sp.r3=Plugin không chạy trong Resolume
sp.r4=Vấn đề khác
sp.nobuy=Hỗ trợ trực tiếp qua Telegram dành cho khách đã mua plugin.\n\nChưa mua? Hãy thử bản DEMO miễn phí (GET DEMO) và xem video - chúng cho thấy plugin làm được gì.
sp.buyq=Mở trang MUA ngay?
l.mid=MACHINE ID  (cho plugin này, máy này)
l.st.act=ĐÃ KÍCH HOẠT TRÊN MÁY NÀY
l.st.trial=ĐÃ CÀI - DÙNG THỬ
l.st.none=CHƯA CÀI (có thể kích hoạt trước)
k.title=Gỡ {0}
k.cap=MÃ BẢN QUYỀN CỦA BẠN  (cần để giải phóng máy này)
d.ok=OK
d.yes=Có
d.no=Không
msg.badkey=Đây không phải mã bản quyền.
msg.badkey.long=Đây không phải mã bản quyền.\n\nMã nằm trong hóa đơn Gumroad, có dạng\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(hoặc LANSALIO-XXXX-XXXX-XXXX nếu LANSALIO gửi cho bạn).
msg.email=Vui lòng nhập email bạn đã dùng để mua {0}.
msg.activated={0} đã được cài và kích hoạt trên máy này.\n\nĐể chuyển sang máy khác: ••• > Gỡ khỏi máy này.
msg.installed={0} đã được cài vào Resolume.\n\nMở Resolume (hoặc tắt rồi mở lại) - plugin chỉ được nhận khi khởi động.
msg.wm=Plugin chạy có watermark cho đến khi bạn KÍCH HOẠT.
msg.running=Resolume đang mở.\n\nHãy tắt Resolume trước, nếu không file plugin không thể thay thế.\n\nVẫn thử?
msg.remove.ask=GỠ {0} KHỎI MÁY NÀY?\n\nTrên máy này plugin trở về dùng thử (watermark) và mã được giải phóng để kích hoạt trên máy khác.\n\n(Một bản quyền có thể chuyển sang máy khác 3 lần trong 30 ngày.)
msg.removed={0} đã được gỡ khỏi máy này.\n\nMã đã trống: mở LANSALIO TOOLKIT trên máy kia và kích hoạt bằng cùng mã.
msg.moves=Số lần chuyển máy còn lại trong 30 ngày: {0} / {1}.
msg.limit={0} đã được chuyển sang máy khác {1} lần trong 30 ngày qua.\n\nCó thể chuyển tiếp vào ngày {2}. Plugin vẫn chạy trên máy này.\n\nMáy hỏng hoặc bị mất? Bấm Yes để hỏi LANSALIO qua Telegram.
msg.notheld=Mã này không gắn với máy này trên server - không có gì được giải phóng.\n\nSai mã? Bấm No và dùng mã bạn đã kích hoạt máy này.\n\nVẫn gỡ {0} khỏi máy này?
msg.update=Đã có LANSALIO TOOLKIT {0} (bạn đang dùng {1}).
msg.update.q=Tải xuống ngay?
msg.new=CÓ GÌ MỚI:
msg.stuck=Vẫn lỗi? Nhấn TRỢ GIÚP - lỗi thực tế sẽ được gửi cho LANSALIO qua Telegram.
msg.copied=Đã sao chép Machine ID:
desc.LANSALIOGoldfish=Cá vàng 3D thật (tối đa 5) bơi quanh người biểu diễn và lấy màu của clip. Giơ tay lên là chúng giật mình bơi đi.
desc.LANSALIOKoi=Cá koi 3D thật (tối đa 5) bơi quanh người biểu diễn và lấy màu của clip. Giơ tay lên là chúng giật mình bơi đi.
desc.LANSALIOClownfish=Cá hề 3D thật (tối đa 5) bơi quanh người biểu diễn và lấy màu của clip. Giơ tay lên là chúng giật mình bơi đi.
desc.LANSALIOButterflyMonarch=Bướm vua (tối đa 8) bay quanh người biểu diễn, + đom đóm cho show đêm. Giơ tay lên là chúng bay vụt đi.
desc.LANSALIOButterflyBlue=Bướm xanh dương (tối đa 8) bay quanh người biểu diễn, + đom đóm cho show đêm. Giơ tay lên là chúng bay vụt đi.
desc.LANSALIOButterflyPink=Bướm hồng (tối đa 8) bay quanh người biểu diễn, + đom đóm cho show đêm. Giơ tay lên là chúng bay vụt đi.
desc.LANSALIOButterflyWhite=Bướm trắng (tối đa 8) bay quanh người biểu diễn, + đom đóm cho show đêm. Giơ tay lên là chúng bay vụt đi.
desc.LANSALIOButterfly=Bướm (tối đa 8) bay quanh người biểu diễn - Monarch, Xanh, Hồng, Trắng hoặc Hỗn hợp, + đom đóm cho show đêm. Giơ tay lên là chúng bay vụt đi.
feat.b0=5 kiểu trong một plugin: Monarch, Xanh, Hồng, Trắng hoặc Hỗn hợp
s.bundle=Gói - {0} plugin, một key
bnd.incl=Bao gồm:
msg.bundle.act=Key của bạn là {0} - cũng đã kích hoạt trên máy này:\n\n{1}
msg.bundle.rem=Key này là {0}. Gỡ sẽ giải phóng máy này cho TẤT CẢ plugin trong gói:\n\n{1}
msg.bundle.how=Cách dùng {0}:\n\n1. Cài một plugin bất kỳ trong gói (DOWNLOAD / INSTALL).\n2. ACTIVATE bằng key của gói.\n\nMọi plugin trong gói được kích hoạt cùng lúc.
desc.VJRBGRemover=Xóa nền phía sau người trực tiếp trong Arena. Không cần phông xanh.
desc.LANSALIOPixelMapper=Đọc các slice trong Advanced Output và vẽ lớp kiểm tra lên từng slice.
desc.LANSALIOCapture=Quay cửa sổ trình duyệt hoặc màn hình và tự động cắt đúng vùng video.
desc.LANSALIONoSignal=Mẫu kiểm tra IMAG và LED - bars, lưới, test card - kèm chữ NO SIGNAL.
desc.LANSALIOSlideLine=Nhân bản ảnh hoặc video thành một dải trượt vô tận với hiệu ứng pop chạy dọc.
feat.f1=Cá 3D thật bơi quanh người biểu diễn - cả phía sau và phía trước
feat.f2=Giơ tay lên là chúng giật mình bơi đi, rồi lướt trở lại
feat.f3=Scene Tint: cá lấy ánh sáng và màu từ clip của bạn
feat.f4=Dùng chung với sinh vật LANSALIO khác - chỉ MỘT AI dùng chung (không tốn thêm)
feat.b1=Bướm bay quanh người biểu diễn - cả phía sau và phía trước
feat.b2=Giơ hoặc vẫy tay là chúng bay vụt đi
feat.b3=Công tắc đom đóm cho show đêm (phát sáng, tối đa 12)
feat.b4=Scene Tint + dùng chung với sinh vật LANSALIO khác trên MỘT AI

b.installed=ĐÃ CÀI
b.update=CẬP NHẬT
b.getfree=TẢI MIỄN PHÍ
s.freeinst=Miễn phí · đã cài
free=MIỄN PHÍ
s.store=Trên Gumroad
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  không cần kích hoạt - cài file từ bản tải Gumroad
s.noact=Không cần kích hoạt
s.loops=Gói VJ loop
loops.long=Gói VJ loop (video cho Resolume)  ·  Windows & Mac  ·  không cần cài hay kích hoạt
f.free=Miễn phí
msg.freeinst={0} đã được cài. Plugin miễn phí - không cần bản quyền.\n\nMở Resolume (hoặc tắt rồi mở lại) để dùng.
m.uninstall=Gỡ cài đặt (xóa file plugin)
b.uninstall=GỠ CÀI ĐẶT
msg.uninst.ask=GỠ CÀI ĐẶT {0}?\n\nCác file của plugin sẽ bị xóa khỏi thư mục Extra Effects của Resolume.
msg.uninst.lic=Bản quyền vẫn nằm trên máy này - có thể cài lại bất cứ lúc nào mà không cần kích hoạt lại. (Để dùng bản quyền trên máy khác: ••• > Gỡ khỏi máy này.)
msg.uninst.done=Đã gỡ {0}.\n\nKhởi động lại Resolume để thấy plugin biến mất.

[pt]
b.video=▶ VÍDEO
m.video=Ver o vídeo
sr.link=Reinstalou o Windows ou perdeu o PC antigo?  LIBERAR TODOS OS MEUS PCS
sr.title=LIBERAR TODOS OS MEUS PCS
sr.text=Reinstalou o Windows, ou o PC antigo foi perdido ou quebrou, sem clicar em REMOVER antes? Libere aqui todos os PCs da sua chave e depois clique em ATIVAR.\n\nVocê precisa da chave de licença e do email usado na compra. Permitido 2 vezes a cada 12 meses - depois clique em AJUDA e o LANSALIO libera para você.
sr.mail=EMAIL  (o que você usou na compra)
sr.go=LIBERAR TODOS OS PCS
sr.done=Todos os PCs da sua chave de {0} estão livres ({1} redefinição(ões) restante(s) este ano).\n\nClique em ATIVAR neste PC.
sr.ask=Liberar agora todos os PCs desta chave com sua chave + email de compra?
blk.title=BLOQUEADO PELA SEGURANÇA DO WINDOWS / ANTIVÍRUS
blk.text=A Segurança do Windows ou seu antivírus impediu o LANSALIO TOOLKIT de gravar {0}.\n\nIsso é normal com apps novos. Para permitir:\n1. Clique em ABRIR CONFIGURAÇÕES (Segurança do Windows > Proteção contra ransomware).\n2. Permitir um aplicativo pelo Acesso controlado a pastas > + Adicionar um aplicativo permitido > Aplicativos bloqueados recentemente > LANSALIO TOOLKIT.exe\n   (outro antivírus: adicione LANSALIO TOOLKIT.exe e a pasta Extra Effects do Resolume às exceções)\n3. Clique em TENTAR DE NOVO.
blk.install=o plugin na pasta Extra Effects do Resolume
blk.lic=o arquivo de licença
blk.dl=o download
b.settings=ABRIR CONFIGURAÇÕES
b.retry=TENTAR DE NOVO
msg.update.now=Atualizar agora? Ele baixa, instala e reinicia sozinho.
upd.dl=Baixando LANSALIO TOOLKIT {0} ...
upd.fail=Não foi possível instalar a atualização:\n\n{0}\n\nNada foi alterado. A página de download será aberta.
b.remove=REMOVER
tip.remove=Remove a licença deste PC para ativar em outro
desc.LANSALIOMapper=Plugin LANSALIO grátis para Resolume Arena (Wire). Pague quanto quiser.
sub=para Resolume Arena
help=AJUDA
actp=ATIVAR UM PLUGIN
tip.help=Ajuda pelo Telegram - o seu problema real é enviado junto
tip.ref=Atualizar
tip.lang=Idioma
f.all=Todos
f.inst=Instalados
f.act=Ativados
f.crea=Criaturas
f.tools=Ferramentas
f.loops=Loops VJ
b.install=INSTALAR
b.activate=ATIVAR
b.activated=ATIVADO
b.download=BAIXAR
b.demo=BAIXAR DEMO
b.buy=COMPRAR
b.move=MOVER PARA OUTRO PC
b.close=FECHAR
b.show=MOSTRAR
b.hide=OCULTAR
b.copy=COPIAR
b.tg=PEDIR AJUDA AO LANSALIO ...
b.import=IMPORTAR ARQUIVO DE LICENÇA ...
b.free=LIBERAR ESTE PC
b.cancel=CANCELAR
s.act=Ativado
s.actni=Ativado · não instalado
s.trial=Teste
s.notinst=Não instalado
new=NOVO
win=SÓ WINDOWS
win.long=Só Windows (64 bits)  ·  Resolume Arena / Avenue  ·  sem versão para Mac
m.details=Detalhes...
m.activate=Ativar...
m.remove=Remover deste PC (mover licença)
m.reinstall=Instalar / reinstalar de uma pasta...
m.dl.latest=Baixar a versão mais recente de novo
m.dl.demo=Baixar a DEMO de novo
m.buy=Comprar
m.help=Ajuda com {0} (Telegram)
l.title=Ativar
l.plugin=PLUGIN
l.key=CHAVE DE LICENÇA  (recibo do Gumroad, ou o código LANSALIO-XXXX do LANSALIO)
l.mail=EMAIL  (opcional - para suporte; vazio = seu email do Gumroad)
l.offline=PRECISA DE AJUDA PARA ATIVAR?
l.offtext=ACTIVATE não funciona ou este PC está sem internet? Conte sua situação ao LANSALIO - o problema e os dados do PC vão junto. Só para compradores.
l.needkey=A licença offline é só para clientes que compraram {0} - não é uma versão grátis.\n\nDigite primeiro acima a chave de licença do recibo da Gumroad.\n\nAinda não tem chave? Abrir a página de COMPRA?
ah.title=Ajuda com a ativação
ah.q=Qual é a sua situação?
ah.r1=Comprei, mas o ACTIVATE mostra um erro
ah.r2=Paguei o LANSALIO diretamente (ABA / QR / dinheiro) - não tenho chave de licença
ah.r3=Este PC não tem internet
ah.r4=Reinstalei o Windows / perdi ou quebrou meu PC antigo
ah.r5=A chave ainda está em outro PC
ah.r6=Outra coisa
ah.more=Mais detalhes (opcional)
ah.free=A DEMO é grátis (com marca d'água). Uma licença sempre exige compra - o LANSALIO verifica cada pedido.
ah.pay=No chat do Telegram, envie também o comprovante do pagamento (ABA / QR) para o LANSALIO fazer sua licença.
ah.reset=Reinstalou o Windows ou perdeu o PC antigo? FREE ALL MY COMPUTERS resolve na hora com sua chave + email da compra.\n\nTentar agora?
ah.send=ENVIAR AO LANSALIO PELO TELEGRAM
sp.title=SUPORTE LANSALIO
sp.q=Com o que você precisa de ajuda?
sp.r1=Ativação / licença
sp.r2=Download / instalação
sp.r3=O plugin não funciona no Resolume
sp.r4=Outra coisa
sp.nobuy=A ajuda direta pelo Telegram é para clientes que compraram um plugin.\n\nAinda não comprou? Teste a DEMO grátis (GET DEMO) e veja o vídeo - eles mostram o que o plugin faz.
sp.buyq=Abrir a página de COMPRA agora?
l.mid=MACHINE ID  (para este plugin, este PC)
l.st.act=JÁ ATIVADO NESTE PC
l.st.trial=INSTALADO - TESTE
l.st.none=AINDA NÃO INSTALADO (pode ativar antes)
k.title=Remover {0}
k.cap=SUA CHAVE DE LICENÇA  (necessária para liberar este PC)
d.ok=OK
d.yes=Sim
d.no=Não
msg.badkey=Isso não parece uma chave de licença.
msg.badkey.long=Isso não parece uma chave de licença.\n\nEla está no seu recibo do Gumroad e tem este formato\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(ou LANSALIO-XXXX-XXXX-XXXX se o LANSALIO enviou para você).
msg.email=Digite o email com que você comprou {0}.
msg.activated={0} está instalado e ativado neste PC.\n\nPara mover para outro PC: ••• > Remover deste PC.
msg.installed={0} foi instalado no Resolume.\n\nAbra o Resolume (ou feche e abra de novo) - os plugins só são encontrados na inicialização.
msg.wm=Funciona com marca d'água até você ATIVAR.
msg.running=O Resolume está aberto.\n\nFeche o Resolume primeiro, senão os arquivos do plugin não podem ser substituídos.\n\nTentar mesmo assim?
msg.remove.ask=REMOVER {0} DESTE PC?\n\nAqui ele volta ao modo teste (marca d'água) e a chave fica livre para ativar em outro PC.\n\n(Uma licença pode ir para outro PC 3 vezes a cada 30 dias.)
msg.removed={0} foi removido deste PC.\n\nA chave está livre: abra o LANSALIO TOOLKIT no outro PC e ative com a mesma chave.
msg.moves=Transferências restantes nos próximos 30 dias: {0} de {1}.
msg.limit={0} já foi transferido para outro PC {1} vezes nos últimos 30 dias.\n\nA próxima transferência será possível em {2}. Continua funcionando neste PC.\n\nPC quebrado ou roubado? Clique em Sim para pedir ajuda ao LANSALIO no Telegram.
msg.notheld=Esta chave não está vinculada a este PC no servidor - nada foi liberado.\n\nChave errada? Clique em Não e use a chave com que ativou este PC.\n\nRemover {0} deste PC mesmo assim?
msg.update=LANSALIO TOOLKIT {0} está disponível (você tem {1}).
msg.update.q=Baixar agora?
msg.new=NOVIDADES:
msg.stuck=Ainda com problema? Clique em AJUDA - o problema real é enviado ao LANSALIO pelo Telegram.
msg.copied=Machine ID copiado:
desc.LANSALIOGoldfish=Peixinhos dourados 3D reais (até 5) nadam ao redor do artista e pegam a cor do clip. Levante a mão e eles fogem assustados.
desc.LANSALIOKoi=Carpas koi 3D reais (até 5) nadam ao redor do artista e pegam a cor do clip. Levante a mão e elas fogem assustadas.
desc.LANSALIOClownfish=Peixes-palhaço 3D reais (até 5) nadam ao redor do artista e pegam a cor do clip. Levante a mão e eles fogem assustados.
desc.LANSALIOButterflyMonarch=Borboletas-monarca (até 8) voam ao redor do artista, + vaga-lumes para shows noturnos. Levante a mão e elas fogem.
desc.LANSALIOButterflyBlue=Borboletas azuis (até 8) voam ao redor do artista, + vaga-lumes para shows noturnos. Levante a mão e elas fogem.
desc.LANSALIOButterflyPink=Borboletas rosa (até 8) voam ao redor do artista, + vaga-lumes para shows noturnos. Levante a mão e elas fogem.
desc.LANSALIOButterflyWhite=Borboletas brancas (até 8) voam ao redor do artista, + vaga-lumes para shows noturnos. Levante a mão e elas fogem.
desc.LANSALIOButterfly=Borboletas (até 8) voam ao redor do artista - Monarca, Azul, Rosa, Branca ou Mistura, + vaga-lumes para shows noturnos. Levante a mão e elas fogem.
feat.b0=5 visuais em um plugin: Monarca, Azul, Rosa, Branca ou Mistura
s.bundle=Pacote - {0} plugins, uma chave
bnd.incl=Inclui:
msg.bundle.act=Sua chave é o {0} - também ativado neste computador:\n\n{1}
msg.bundle.rem=Esta chave é o {0}. Remover libera este computador para TODOS os plugins:\n\n{1}
msg.bundle.how=Como usar o {0}:\n\n1. Instale qualquer plugin do pacote (DOWNLOAD / INSTALL).\n2. ATIVE com a chave do pacote.\n\nTodos os plugins do pacote são ativados de uma vez.
desc.VJRBGRemover=Remove o fundo atrás de uma pessoa ao vivo dentro do Arena. Sem chroma key.
desc.LANSALIOPixelMapper=Lê os slices do seu Advanced Output e desenha uma camada de teste em cada slice.
desc.LANSALIOCapture=Captura uma janela do navegador ou um monitor e recorta o vídeo automaticamente.
desc.LANSALIONoSignal=Padrões de teste IMAG e LED - barras, grade, test card - com a legenda NO SIGNAL.
desc.LANSALIOSlideLine=Clona qualquer imagem ou vídeo numa linha deslizante infinita com um pop que percorre a linha.
feat.f1=Peixes 3D reais que nadam ao redor do artista - atrás e na frente
feat.f2=Levante a mão e eles fogem assustados, depois voltam deslizando
feat.f3=Scene Tint: eles pegam a luz e a cor do seu clip
feat.f4=Combine com outras criaturas LANSALIO - todas usam UMA só IA (sem carga extra)
feat.b1=Borboletas voam ao redor do artista - atrás e na frente
feat.b2=Levante ou balance a mão e elas fogem
feat.b3=Botão de vaga-lumes para shows noturnos (brilhantes, até 12)
feat.b4=Scene Tint + combine com outras criaturas LANSALIO em UMA só IA

b.installed=INSTALADO
b.update=ATUALIZAR
b.getfree=BAIXAR GRÁTIS
s.freeinst=Grátis · instalado
free=GRÁTIS
s.store=No Gumroad
winmac=WINDOWS E MAC
winmac.long=Windows e Mac  ·  Resolume Arena / Avenue  ·  sem ativação - instale o arquivo do seu download do Gumroad
s.noact=Sem ativação
s.loops=Pack de loops VJ
loops.long=Pack de loops VJ (vídeos para Resolume)  ·  Windows e Mac  ·  nada para instalar ou ativar
f.free=Grátis
msg.freeinst={0} foi instalado. É grátis - não precisa de licença.\n\nAbra o Resolume (ou reinicie) para usar.
m.uninstall=Desinstalar (apagar os arquivos do plugin)
b.uninstall=DESINSTALAR
msg.uninst.ask=DESINSTALAR {0}?\n\nOs arquivos são apagados da pasta Extra Effects do Resolume.
msg.uninst.lic=Sua licença continua neste PC - instale de novo quando quiser, sem nova ativação. (Para usar a licença em outro PC: ••• > Remover deste PC.)
msg.uninst.done={0} foi desinstalado.\n\nReinicie o Resolume para ele sumir.

[fr]
b.video=▶ VIDÉO
m.video=Voir la vidéo
sr.link=Windows réinstallé ou ancien PC perdu ?  LIBÉRER TOUS MES PC
sr.title=LIBÉRER TOUS MES PC
sr.text=Windows réinstallé, ou ancien PC perdu ou cassé, sans avoir cliqué sur RETIRER avant ? Libérez ici tous les PC de votre clé, puis cliquez sur ACTIVER.\n\nIl faut votre clé de licence et l'email utilisé pour l'achat. Autorisé 2 fois par 12 mois - ensuite cliquez sur AIDE et LANSALIO la libère pour vous.
sr.mail=EMAIL  (celui utilisé pour l'achat)
sr.go=LIBÉRER TOUS LES PC
sr.done=Tous les PC de votre clé {0} sont libres ({1} réinitialisation(s) restante(s) cette année).\n\nCliquez sur ACTIVER sur ce PC.
sr.ask=Libérer maintenant tous les PC de cette clé avec votre clé + l'email d'achat ?
blk.title=BLOQUÉ PAR LA SÉCURITÉ WINDOWS / L'ANTIVIRUS
blk.text=La Sécurité Windows ou votre antivirus a empêché LANSALIO TOOLKIT d'écrire {0}.\n\nC'est normal pour une nouvelle app. Pour l'autoriser :\n1. Cliquez sur OUVRIR LES PARAMÈTRES (Sécurité Windows > Protection contre les ransomwares).\n2. Autoriser une application via l'accès contrôlé aux dossiers > + Ajouter une application autorisée > Applications récemment bloquées > LANSALIO TOOLKIT.exe\n   (autre antivirus : ajoutez LANSALIO TOOLKIT.exe et le dossier Extra Effects de Resolume aux exceptions)\n3. Cliquez sur RÉESSAYER.
blk.install=le plugin dans le dossier Extra Effects de Resolume
blk.lic=le fichier de licence
blk.dl=le téléchargement
b.settings=OUVRIR LES PARAMÈTRES
b.retry=RÉESSAYER
msg.update.now=Mettre à jour maintenant ? Téléchargement, installation et redémarrage automatiques.
upd.dl=Téléchargement de LANSALIO TOOLKIT {0} ...
upd.fail=La mise à jour n'a pas pu être installée :\n\n{0}\n\nRien n'a été modifié. La page de téléchargement s'ouvre.
b.remove=RETIRER
tip.remove=Retire la licence de ce PC pour l'activer sur un autre
desc.LANSALIOMapper=Plugin LANSALIO gratuit pour Resolume Arena (Wire). Prix libre.
sub=pour Resolume Arena
help=AIDE
actp=ACTIVER UN PLUGIN
tip.help=Aide sur Telegram - votre vrai problème est envoyé avec
tip.ref=Actualiser
tip.lang=Langue
f.all=Tous
f.inst=Installés
f.act=Activés
f.crea=Créatures
f.tools=Outils
f.loops=Boucles VJ
b.install=INSTALLER
b.activate=ACTIVER
b.activated=ACTIVÉ
b.download=TÉLÉCHARGER
b.demo=DÉMO
b.buy=ACHETER
b.move=DÉPLACER VERS UN AUTRE PC
b.close=FERMER
b.show=AFFICHER
b.hide=MASQUER
b.copy=COPIER
b.tg=DEMANDER DE L'AIDE À LANSALIO ...
b.import=IMPORTER UN FICHIER DE LICENCE ...
b.free=LIBÉRER CE PC
b.cancel=ANNULER
s.act=Activé
s.actni=Activé · non installé
s.trial=Essai
s.notinst=Non installé
new=NOUVEAU
win=WINDOWS UNIQUEMENT
win.long=Windows uniquement (64 bits)  ·  Resolume Arena / Avenue  ·  pas de version Mac
m.details=Détails...
m.activate=Activer...
m.remove=Retirer de ce PC (déplacer la licence)
m.reinstall=Installer / réinstaller depuis un dossier...
m.dl.latest=Retélécharger la dernière version
m.dl.demo=Retélécharger la DÉMO
m.buy=Acheter
m.help=Aide pour {0} (Telegram)
l.title=Activer
l.plugin=PLUGIN
l.key=CLÉ DE LICENCE  (reçu Gumroad, ou le code LANSALIO-XXXX de LANSALIO)
l.mail=EMAIL  (facultatif - pour le support ; vide = votre email Gumroad)
l.offline=BESOIN D'AIDE POUR ACTIVER ?
l.offtext=ACTIVATE ne marche pas ou ce PC n'a pas internet ? Expliquez votre situation à LANSALIO - le problème et les infos du PC sont joints. Réservé aux acheteurs.
l.needkey=La licence hors ligne est réservée aux clients ayant acheté {0} - ce n'est pas une version gratuite.\n\nSaisissez d'abord ci-dessus la clé de licence de votre reçu Gumroad.\n\nPas encore de clé ? Ouvrir la page d'ACHAT ?
ah.title=Aide à l'activation
ah.q=Quelle est votre situation ?
ah.r1=Je l'ai acheté, mais ACTIVATE affiche une erreur
ah.r2=J'ai payé LANSALIO directement (ABA / QR / espèces) - je n'ai pas de clé de licence
ah.r3=Ce PC n'a pas internet
ah.r4=Windows réinstallé / ancien PC perdu ou en panne
ah.r5=La clé est encore sur un autre PC
ah.r6=Autre chose
ah.more=Plus de détails (facultatif)
ah.free=La DEMO est gratuite (avec filigrane). Une licence nécessite toujours un achat - LANSALIO vérifie chaque demande.
ah.pay=Dans Telegram, envoyez aussi la capture du paiement (ABA / QR) pour que LANSALIO crée votre licence.
ah.reset=Windows réinstallé ou ancien PC perdu ? FREE ALL MY COMPUTERS règle cela tout de suite avec votre clé + email d'achat.\n\nEssayer maintenant ?
ah.send=ENVOYER À LANSALIO SUR TELEGRAM
sp.title=SUPPORT LANSALIO
sp.q=Pour quoi avez-vous besoin d'aide ?
sp.r1=Activation / licence
sp.r2=Téléchargement / installation
sp.r3=Le plugin ne marche pas dans Resolume
sp.r4=Autre chose
sp.nobuy=L'aide directe sur Telegram est réservée aux clients qui ont acheté un plugin.\n\nPas encore acheté ? Essayez la DEMO gratuite (GET DEMO) et regardez la vidéo - elles montrent ce que fait le plugin.
sp.buyq=Ouvrir la page d'ACHAT maintenant ?
l.mid=MACHINE ID  (pour ce plugin, ce PC)
l.st.act=DÉJÀ ACTIVÉ SUR CE PC
l.st.trial=INSTALLÉ - ESSAI
l.st.none=PAS ENCORE INSTALLÉ (vous pouvez activer d'abord)
k.title=Retirer {0}
k.cap=VOTRE CLÉ DE LICENCE  (nécessaire pour libérer ce PC)
d.ok=OK
d.yes=Oui
d.no=Non
msg.badkey=Ceci ne ressemble pas à une clé de licence.
msg.badkey.long=Ceci ne ressemble pas à une clé de licence.\n\nElle figure sur votre reçu Gumroad et ressemble à\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(ou LANSALIO-XXXX-XXXX-XXXX si LANSALIO vous l'a envoyée).
msg.email=Saisissez l'email utilisé pour acheter {0}.
msg.activated={0} est installé et activé sur ce PC.\n\nPour le déplacer vers un autre PC : ••• > Retirer de ce PC.
msg.installed={0} est installé dans Resolume.\n\nLancez Resolume (ou quittez-le et relancez-le) - les plugins ne sont détectés qu'au démarrage.
msg.wm=Il fonctionne avec un filigrane jusqu'à ce que vous l'ACTIVIEZ.
msg.running=Resolume est ouvert.\n\nQuittez d'abord Resolume, sinon les fichiers du plugin ne peuvent pas être remplacés.\n\nEssayer quand même ?
msg.remove.ask=RETIRER {0} DE CE PC ?\n\nIl repasse en essai (filigrane) ici, et la clé est libérée pour l'activer sur un autre PC.\n\n(Une licence peut passer sur un autre PC 3 fois par 30 jours.)
msg.removed={0} est retiré de ce PC.\n\nLa clé est libre : ouvrez LANSALIO TOOLKIT sur l'autre PC et activez avec la même clé.
msg.moves=Transferts restants sur 30 jours : {0} sur {1}.
msg.limit={0} a déjà été transféré sur un autre PC {1} fois ces 30 derniers jours.\n\nLe prochain transfert sera possible le {2}. Il fonctionne toujours sur ce PC.\n\nPC en panne ou volé ? Cliquez sur Oui pour demander à LANSALIO sur Telegram.
msg.notheld=Cette clé n'est pas liée à ce PC sur le serveur - rien n'a été libéré.\n\nMauvaise clé ? Cliquez sur Non et utilisez la clé de ce PC.\n\nRetirer quand même {0} de ce PC ?
msg.update=LANSALIO TOOLKIT {0} est disponible (vous avez {1}).
msg.update.q=Le télécharger maintenant ?
msg.new=NOUVEAUTÉS :
msg.stuck=Toujours bloqué ? Cliquez sur AIDE - le vrai problème est envoyé à LANSALIO sur Telegram.
msg.copied=Machine ID copié :
desc.LANSALIOGoldfish=De vrais poissons rouges 3D (jusqu'à 5) nagent autour de l'artiste et prennent la couleur du clip. Levez la main et ils s'enfuient.
desc.LANSALIOKoi=De vraies carpes koï 3D (jusqu'à 5) nagent autour de l'artiste et prennent la couleur du clip. Levez la main et elles s'enfuient.
desc.LANSALIOClownfish=De vrais poissons-clowns 3D (jusqu'à 5) nagent autour de l'artiste et prennent la couleur du clip. Levez la main et ils s'enfuient.
desc.LANSALIOButterflyMonarch=Des papillons monarques (jusqu'à 8) volent autour de l'artiste, + lucioles pour les shows de nuit. Levez la main et ils s'envolent.
desc.LANSALIOButterflyBlue=Des papillons bleus (jusqu'à 8) volent autour de l'artiste, + lucioles pour les shows de nuit. Levez la main et ils s'envolent.
desc.LANSALIOButterflyPink=Des papillons roses (jusqu'à 8) volent autour de l'artiste, + lucioles pour les shows de nuit. Levez la main et ils s'envolent.
desc.LANSALIOButterflyWhite=Des papillons blancs (jusqu'à 8) volent autour de l'artiste, + lucioles pour les shows de nuit. Levez la main et ils s'envolent.
desc.LANSALIOButterfly=Des papillons (jusqu'à 8) volent autour de l'artiste - Monarque, Bleu, Rose, Blanc ou Mélange, + lucioles pour les shows de nuit. Levez la main et ils s'envolent.
feat.b0=5 looks dans un plugin : Monarque, Bleu, Rose, Blanc ou Mélange
s.bundle=Pack - {0} plugins, une clé
bnd.incl=Comprend :
msg.bundle.act=Votre clé est le {0} - aussi activé sur cet ordinateur :\n\n{1}
msg.bundle.rem=Cette clé est le {0}. Retirer libère cet ordinateur pour TOUS ses plugins :\n\n{1}
msg.bundle.how=Utiliser le {0} :\n\n1. Installez n'importe quel plugin du pack (DOWNLOAD / INSTALL).\n2. ACTIVEZ-le avec la clé du pack.\n\nTous les plugins du pack sont activés en une fois.
desc.VJRBGRemover=Supprime l'arrière-plan derrière une personne, en direct dans Arena. Sans fond vert.
desc.LANSALIOPixelMapper=Lit les slices de votre Advanced Output et dessine une mire de test sur chaque slice.
desc.LANSALIOCapture=Capture une fenêtre de navigateur ou un écran et recadre la vidéo automatiquement.
desc.LANSALIONoSignal=Mires de test IMAG et LED - barres, grille, mire - avec la légende NO SIGNAL.
desc.LANSALIOSlideLine=Clone n'importe quelle image ou vidéo en une ligne défilante sans fin avec un pop qui la parcourt.
feat.f1=De vrais poissons 3D qui nagent autour de l'artiste - derrière et devant
feat.f2=Levez la main et ils s'enfuient, puis reviennent en glissant
feat.f3=Scene Tint : ils prennent la lumière et la couleur de votre clip
feat.f4=Combinez avec d'autres créatures LANSALIO - elles partagent UNE seule IA (sans charge en plus)
feat.b1=Des papillons volent autour de l'artiste - derrière et devant
feat.b2=Levez ou agitez la main et ils s'envolent
feat.b3=Option lucioles pour les shows de nuit (lumineuses, jusqu'à 12)
feat.b4=Scene Tint + combinez avec d'autres créatures LANSALIO sur UNE seule IA

b.installed=INSTALLÉ
b.update=METTRE À JOUR
b.getfree=GRATUIT
s.freeinst=Gratuit · installé
free=GRATUIT
s.store=Sur Gumroad
winmac=WINDOWS ET MAC
winmac.long=Windows et Mac  ·  Resolume Arena / Avenue  ·  aucune activation - installez le fichier de votre téléchargement Gumroad
s.noact=Sans activation
s.loops=Pack de loops VJ
loops.long=Pack de loops VJ (vidéos pour Resolume)  ·  Windows et Mac  ·  rien à installer ni activer
f.free=Gratuits
msg.freeinst={0} est installé. Il est gratuit - aucune licence nécessaire.\n\nLancez Resolume (ou relancez-le) pour l'utiliser.
m.uninstall=Désinstaller (supprimer les fichiers du plugin)
b.uninstall=DÉSINSTALLER
msg.uninst.ask=DÉSINSTALLER {0} ?\n\nSes fichiers sont supprimés du dossier Extra Effects de Resolume.
msg.uninst.lic=Votre licence reste sur ce PC - réinstallez quand vous voulez, sans nouvelle activation. (Pour utiliser la licence sur un autre PC : ••• > Retirer de ce PC.)
msg.uninst.done={0} est désinstallé.\n\nRelancez Resolume pour qu'il disparaisse.

[de]
b.video=▶ VIDEO
m.video=Video ansehen
sr.link=Windows neu installiert oder alten PC verloren?  ALLE MEINE PCS FREIGEBEN
sr.title=ALLE MEINE PCS FREIGEBEN
sr.text=Windows neu installiert, oder der alte PC ist weg oder kaputt, ohne vorher ENTFERNEN zu drücken? Gib hier alle PCs deines Schlüssels frei und drücke dann AKTIVIEREN.\n\nDu brauchst deinen Lizenzschlüssel und die E-Mail vom Kauf. Erlaubt 2-mal pro 12 Monate - danach HILFE drücken, LANSALIO gibt ihn für dich frei.
sr.mail=E-MAIL  (die beim Kauf verwendete)
sr.go=ALLE PCS FREIGEBEN
sr.done=Alle PCs deines {0}-Schlüssels sind jetzt frei ({1} Selbst-Reset(s) übrig in diesem Jahr).\n\nDrücke AKTIVIEREN auf diesem PC.
sr.ask=Alle PCs dieses Schlüssels jetzt mit Schlüssel + Kauf-E-Mail freigeben?
blk.title=VON WINDOWS-SICHERHEIT / ANTIVIRUS BLOCKIERT
blk.text=Windows-Sicherheit oder dein Antivirus hat LANSALIO TOOLKIT daran gehindert, {0} zu schreiben.\n\nDas ist bei neuen Apps normal. So erlaubst du es:\n1. EINSTELLUNGEN ÖFFNEN drücken (Windows-Sicherheit > Ransomware-Schutz).\n2. App durch überwachten Ordnerzugriff zulassen > + Zulässige App hinzufügen > Zuletzt blockierte Apps > LANSALIO TOOLKIT.exe\n   (anderes Antivirus: LANSALIO TOOLKIT.exe und den Resolume-Ordner Extra Effects zu den Ausnahmen hinzufügen)\n3. ERNEUT VERSUCHEN drücken.
blk.install=das Plugin in den Resolume-Ordner Extra Effects
blk.lic=die Lizenzdatei
blk.dl=den Download
b.settings=EINSTELLUNGEN ÖFFNEN
b.retry=ERNEUT VERSUCHEN
msg.update.now=Jetzt aktualisieren? Lädt, installiert und startet von selbst neu.
upd.dl=LANSALIO TOOLKIT {0} wird geladen ...
upd.fail=Das Update konnte nicht installiert werden:\n\n{0}\n\nNichts wurde geändert. Die Download-Seite öffnet sich.
b.remove=ENTFERNEN
tip.remove=Lizenz von diesem PC entfernen, um sie auf einem anderen zu aktivieren
desc.LANSALIOMapper=Kostenloses LANSALIO-Plugin für Resolume Arena (Wire). Zahl, was du willst.
sub=für Resolume Arena
help=HILFE
actp=PLUGIN AKTIVIEREN
tip.help=Hilfe über Telegram - dein echtes Problem wird mitgeschickt
tip.ref=Aktualisieren
tip.lang=Sprache
f.all=Alle
f.inst=Installiert
f.act=Aktiviert
f.crea=Kreaturen
f.tools=Tools
f.loops=VJ-Loops
b.install=INSTALLIEREN
b.activate=AKTIVIEREN
b.activated=AKTIVIERT
b.download=HERUNTERLADEN
b.demo=DEMO LADEN
b.buy=KAUFEN
b.move=AUF ANDEREN PC VERSCHIEBEN
b.close=SCHLIESSEN
b.show=ZEIGEN
b.hide=VERBERGEN
b.copy=KOPIEREN
b.tg=HILFE VON LANSALIO ...
b.import=LIZENZDATEI IMPORTIEREN ...
b.free=DIESEN PC FREIGEBEN
b.cancel=ABBRECHEN
s.act=Aktiviert
s.actni=Aktiviert · nicht installiert
s.trial=Testversion
s.notinst=Nicht installiert
new=NEU
win=NUR WINDOWS
win.long=Nur Windows (64-Bit)  ·  Resolume Arena / Avenue  ·  keine Mac-Version
m.details=Details...
m.activate=Aktivieren...
m.remove=Von diesem PC entfernen (Lizenz verschieben)
m.reinstall=Aus einem Ordner installieren / neu installieren...
m.dl.latest=Neueste Version erneut herunterladen
m.dl.demo=DEMO erneut herunterladen
m.buy=Kaufen
m.help=Hilfe zu {0} (Telegram)
l.title=Aktivieren
l.plugin=PLUGIN
l.key=LIZENZSCHLÜSSEL  (Gumroad-Beleg, oder der LANSALIO-XXXX-Code von LANSALIO)
l.mail=E-MAIL  (optional - für Support; leer = deine Gumroad-E-Mail)
l.offline=HILFE BEIM AKTIVIEREN?
l.offtext=ACTIVATE geht nicht oder dieser PC hat kein Internet? Sag LANSALIO, was los ist - Problem und PC-Daten werden mitgeschickt. Nur für Käufer.
l.needkey=Die Offline-Lizenz ist nur für Kunden, die {0} gekauft haben - keine Gratis-Version.\n\nGib zuerst oben den Lizenzschlüssel aus deiner Gumroad-Quittung ein.\n\nNoch keinen Schlüssel? KAUF-Seite jetzt öffnen?
ah.title=Hilfe bei der Aktivierung
ah.q=Was ist deine Situation?
ah.r1=Gekauft, aber ACTIVATE zeigt einen Fehler
ah.r2=Direkt an LANSALIO bezahlt (ABA / QR / bar) - ich habe keinen Lizenzschlüssel
ah.r3=Dieser PC hat kein Internet
ah.r4=Windows neu installiert / alter PC verloren oder kaputt
ah.r5=Der Schlüssel ist noch auf einem anderen PC
ah.r6=Etwas anderes
ah.more=Weitere Details (optional)
ah.free=Die DEMO ist gratis (mit Wasserzeichen). Eine Lizenz braucht immer einen Kauf - LANSALIO prüft jede Anfrage.
ah.pay=Schick im Telegram-Chat auch den Zahlungs-Screenshot (ABA / QR), damit LANSALIO deine Lizenz erstellt.
ah.reset=Windows neu installiert oder alter PC weg? FREE ALL MY COMPUTERS löst das sofort mit Schlüssel + Kauf-E-Mail.\n\nJetzt versuchen?
ah.send=PER TELEGRAM AN LANSALIO SENDEN
sp.title=LANSALIO SUPPORT
sp.q=Wobei brauchst du Hilfe?
sp.r1=Aktivierung / Lizenz
sp.r2=Download / Installation
sp.r3=Das Plugin funktioniert nicht in Resolume
sp.r4=Etwas anderes
sp.nobuy=Direkte Hilfe per Telegram gibt es für Kunden, die ein Plugin gekauft haben.\n\nNoch nicht gekauft? Teste die kostenlose DEMO (GET DEMO) und sieh dir das Video an - sie zeigen, was das Plugin kann.
sp.buyq=KAUF-Seite jetzt öffnen?
l.mid=MACHINE ID  (für dieses Plugin, diesen PC)
l.st.act=AUF DIESEM PC BEREITS AKTIVIERT
l.st.trial=INSTALLIERT - TESTVERSION
l.st.none=NOCH NICHT INSTALLIERT (du kannst zuerst aktivieren)
k.title={0} entfernen
k.cap=DEIN LIZENZSCHLÜSSEL  (nötig, um diesen PC freizugeben)
d.ok=OK
d.yes=Ja
d.no=Nein
msg.badkey=Das sieht nicht wie ein Lizenzschlüssel aus.
msg.badkey.long=Das sieht nicht wie ein Lizenzschlüssel aus.\n\nEr steht auf deinem Gumroad-Beleg und sieht so aus\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(oder LANSALIO-XXXX-XXXX-XXXX, wenn LANSALIO ihn dir geschickt hat).
msg.email=Bitte gib die E-Mail-Adresse ein, mit der du {0} gekauft hast.
msg.activated={0} ist auf diesem PC installiert und aktiviert.\n\nZum Verschieben auf einen anderen PC: ••• > Von diesem PC entfernen.
msg.installed={0} ist in Resolume installiert.\n\nStarte Resolume (oder beende und starte es neu) - Plugins werden nur beim Start gefunden.
msg.wm=Es läuft mit Wasserzeichen, bis du es AKTIVIERST.
msg.running=Resolume ist geöffnet.\n\nBeende zuerst Resolume, sonst können die Plugin-Dateien nicht ersetzt werden.\n\nTrotzdem versuchen?
msg.remove.ask={0} VON DIESEM PC ENTFERNEN?\n\nHier wird es wieder zur Testversion (Wasserzeichen), und der Schlüssel wird frei, um es auf einem anderen PC zu aktivieren.\n\n(Eine Lizenz kann 3-mal in 30 Tagen auf einen anderen PC umziehen.)
msg.removed={0} wurde von diesem PC entfernt.\n\nDer Schlüssel ist frei: Öffne LANSALIO TOOLKIT auf dem anderen PC und aktiviere mit demselben Schlüssel.
msg.moves=Verbleibende Umzüge in den nächsten 30 Tagen: {0} von {1}.
msg.limit={0} wurde in den letzten 30 Tagen schon {1}-mal auf einen anderen PC umgezogen.\n\nDer nächste Umzug ist am {2} möglich. Auf diesem PC läuft es weiter.\n\nPC kaputt oder gestohlen? Klicke Ja, um LANSALIO per Telegram zu fragen.
msg.notheld=Dieser Schlüssel ist auf dem Server nicht mit diesem PC verbunden - nichts wurde freigegeben.\n\nFalscher Schlüssel? Klicke Nein und nimm den Schlüssel dieses PCs.\n\n{0} trotzdem von diesem PC entfernen?
msg.update=LANSALIO TOOLKIT {0} ist verfügbar (du hast {1}).
msg.update.q=Jetzt herunterladen?
msg.new=NEU IN DIESER VERSION:
msg.stuck=Immer noch Probleme? Drücke HILFE - das echte Problem wird per Telegram an LANSALIO geschickt.
msg.copied=Machine ID kopiert:
desc.LANSALIOGoldfish=Echte 3D-Goldfische (bis zu 5) schwimmen um den Performer und nehmen die Farbe des Clips an. Hand heben und sie flüchten.
desc.LANSALIOKoi=Echte 3D-Koi-Karpfen (bis zu 5) schwimmen um den Performer und nehmen die Farbe des Clips an. Hand heben und sie flüchten.
desc.LANSALIOClownfish=Echte 3D-Clownfische (bis zu 5) schwimmen um den Performer und nehmen die Farbe des Clips an. Hand heben und sie flüchten.
desc.LANSALIOButterflyMonarch=Monarchfalter (bis zu 8) fliegen um den Performer, + Glühwürmchen für Nachtshows. Hand heben und sie flattern davon.
desc.LANSALIOButterflyBlue=Blaue Schmetterlinge (bis zu 8) fliegen um den Performer, + Glühwürmchen für Nachtshows. Hand heben und sie flattern davon.
desc.LANSALIOButterflyPink=Rosa Schmetterlinge (bis zu 8) fliegen um den Performer, + Glühwürmchen für Nachtshows. Hand heben und sie flattern davon.
desc.LANSALIOButterflyWhite=Weiße Schmetterlinge (bis zu 8) fliegen um den Performer, + Glühwürmchen für Nachtshows. Hand heben und sie flattern davon.
desc.LANSALIOButterfly=Schmetterlinge (bis zu 8) fliegen um den Performer - Monarch, Blau, Rosa, Weiß oder Gemischt, + Glühwürmchen für Nachtshows. Hand heben und sie flattern davon.
feat.b0=5 Looks in einem Plugin: Monarch, Blau, Rosa, Weiß oder Gemischt
s.bundle=Paket - {0} Plugins, ein Schlüssel
bnd.incl=Enthält:
msg.bundle.act=Ihr Schlüssel ist das {0} - auf diesem Computer auch aktiviert:\n\n{1}
msg.bundle.rem=Dieser Schlüssel ist das {0}. Entfernen gibt diesen Computer für ALLE Plugins frei:\n\n{1}
msg.bundle.how=So nutzen Sie das {0}:\n\n1. Ein beliebiges Plugin daraus installieren (DOWNLOAD / INSTALL).\n2. Mit dem Paket-Schlüssel AKTIVIEREN.\n\nAlle Plugins im Paket werden auf einmal aktiviert.
desc.VJRBGRemover=Entfernt den Hintergrund hinter einer Person live in Arena. Ohne Greenscreen.
desc.LANSALIOPixelMapper=Liest die Slices deines Advanced Output und zeichnet ein Test-Overlay auf jeden Slice.
desc.LANSALIOCapture=Nimmt ein Browserfenster oder einen Monitor auf und schneidet automatisch auf das Video zu.
desc.LANSALIONoSignal=IMAG- und LED-Testbilder - Balken, Gitter, Testbild - mit NO-SIGNAL-Schriftzug.
desc.LANSALIOSlideLine=Klont jedes Bild oder Video zu einer endlos gleitenden Linie mit einem wandernden Pop.
feat.f1=Echte 3D-Fische schwimmen um den Performer - dahinter und davor
feat.f2=Hand heben und sie flüchten, dann gleiten sie zurück
feat.f3=Scene Tint: sie übernehmen Licht und Farbe deines Clips
feat.f4=Mit anderen LANSALIO-Kreaturen kombinierbar - alle teilen EINE KI (keine Extra-Last)
feat.b1=Schmetterlinge fliegen um den Performer - dahinter und davor
feat.b2=Hand heben oder schwingen und sie flattern davon
feat.b3=Glühwürmchen-Schalter für Nachtshows (leuchtend, bis zu 12)
feat.b4=Scene Tint + mit anderen LANSALIO-Kreaturen auf EINER gemeinsamen KI

b.installed=INSTALLIERT
b.update=UPDATE
b.getfree=GRATIS LADEN
s.freeinst=Gratis · installiert
free=GRATIS
s.store=Auf Gumroad
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  keine Aktivierung - Datei aus deinem Gumroad-Download installieren
s.noact=Keine Aktivierung
s.loops=VJ-Loop-Paket
loops.long=VJ-Loop-Paket (Videos für Resolume)  ·  Windows & Mac  ·  nichts zu installieren oder aktivieren
f.free=Gratis
msg.freeinst={0} ist installiert. Es ist gratis - keine Lizenz nötig.\n\nStarte Resolume (oder starte es neu), um es zu nutzen.
m.uninstall=Deinstallieren (Plugin-Dateien löschen)
b.uninstall=DEINSTALLIEREN
msg.uninst.ask={0} DEINSTALLIEREN?\n\nDie Dateien werden aus dem Ordner Extra Effects von Resolume gelöscht.
msg.uninst.lic=Deine Lizenz bleibt auf diesem PC - du kannst jederzeit ohne neue Aktivierung wieder installieren. (Lizenz auf einem anderen PC nutzen: ••• > Von diesem PC entfernen.)
msg.uninst.done={0} wurde deinstalliert.\n\nStarte Resolume neu, damit es verschwindet.

[ru]
b.video=▶ ВИДЕО
m.video=Смотреть видео
sr.link=Переустановили Windows или потеряли старый ПК?  ОСВОБОДИТЬ ВСЕ МОИ ПК
sr.title=ОСВОБОДИТЬ ВСЕ МОИ ПК
sr.text=Переустановили Windows, или старый ПК потерян/сломан, а УДАЛИТЬ заранее не нажали? Освободите здесь все ПК вашего ключа, затем нажмите АКТИВИРОВАТЬ.\n\nНужны лицензионный ключ и email, с которым вы покупали. Можно 2 раза за 12 месяцев - потом нажмите ПОМОЩЬ, и LANSALIO освободит ключ.
sr.mail=EMAIL  (тот, с которым вы покупали)
sr.go=ОСВОБОДИТЬ ВСЕ ПК
sr.done=Все ПК вашего ключа {0} освобождены (осталось {1} сброс(а) в этом году).\n\nНажмите АКТИВИРОВАТЬ на этом ПК.
sr.ask=Освободить сейчас все ПК этого ключа по ключу + email покупки?
blk.title=ЗАБЛОКИРОВАНО БЕЗОПАСНОСТЬЮ WINDOWS / АНТИВИРУСОМ
blk.text=Безопасность Windows или ваш антивирус не дали LANSALIO TOOLKIT записать {0}.\n\nЭто нормально для новых программ. Чтобы разрешить:\n1. Нажмите ОТКРЫТЬ НАСТРОЙКИ (Безопасность Windows > Защита от программ-шантажистов).\n2. Разрешить работу приложения через контролируемый доступ к папкам > + Добавление разрешенного приложения > Недавно заблокированные приложения > LANSALIO TOOLKIT.exe\n   (другой антивирус: добавьте LANSALIO TOOLKIT.exe и папку Extra Effects Resolume в исключения)\n3. Нажмите ПОВТОРИТЬ.
blk.install=плагин в папку Extra Effects Resolume
blk.lic=файл лицензии
blk.dl=загрузку
b.settings=ОТКРЫТЬ НАСТРОЙКИ
b.retry=ПОВТОРИТЬ
msg.update.now=Обновить сейчас? Скачает, установит и перезапустится сам.
upd.dl=Загрузка LANSALIO TOOLKIT {0} ...
upd.fail=Не удалось установить обновление:\n\n{0}\n\nНичего не изменено. Откроется страница загрузки.
b.remove=УДАЛИТЬ
tip.remove=Снять лицензию с этого ПК, чтобы активировать на другом
desc.LANSALIOMapper=Бесплатный плагин LANSALIO для Resolume Arena (Wire). Платите сколько хотите.
sub=для Resolume Arena
help=ПОМОЩЬ
actp=АКТИВИРОВАТЬ ПЛАГИН
tip.help=Помощь в Telegram - ваша реальная проблема отправляется вместе с сообщением
tip.ref=Обновить
tip.lang=Язык
f.all=Все
f.inst=Установлены
f.act=Активированы
f.crea=Существа
f.tools=Инструменты
f.loops=VJ-лупы
b.install=УСТАНОВИТЬ
b.activate=АКТИВИРОВАТЬ
b.activated=АКТИВИРОВАН
b.download=СКАЧАТЬ
b.demo=СКАЧАТЬ ДЕМО
b.buy=КУПИТЬ
b.move=ПЕРЕНЕСТИ НА ДРУГОЙ ПК
b.close=ЗАКРЫТЬ
b.show=ПОКАЗАТЬ
b.hide=СКРЫТЬ
b.copy=КОПИРОВАТЬ
b.tg=ПОМОЩЬ ОТ LANSALIO ...
b.import=ИМПОРТ ФАЙЛА ЛИЦЕНЗИИ ...
b.free=ОСВОБОДИТЬ ЭТОТ ПК
b.cancel=ОТМЕНА
s.act=Активирован
s.actni=Активирован · не установлен
s.trial=Пробная версия
s.notinst=Не установлен
new=НОВОЕ
win=ТОЛЬКО WINDOWS
win.long=Только Windows (64-бит)  ·  Resolume Arena / Avenue  ·  версии для Mac нет
m.details=Подробнее...
m.activate=Активировать...
m.remove=Удалить с этого ПК (перенести лицензию)
m.reinstall=Установить / переустановить из папки...
m.dl.latest=Скачать последнюю версию снова
m.dl.demo=Скачать ДЕМО снова
m.buy=Купить
m.help=Помощь по {0} (Telegram)
l.title=Активация
l.plugin=ПЛАГИН
l.key=ЛИЦЕНЗИОННЫЙ КЛЮЧ  (в чеке Gumroad или код LANSALIO-XXXX от LANSALIO)
l.mail=EMAIL  (необязательно - для поддержки; пусто = email из Gumroad)
l.offline=НУЖНА ПОМОЩЬ С АКТИВАЦИЕЙ?
l.offtext=ACTIVATE не работает или на этом ПК нет интернета? Опишите ситуацию LANSALIO - проблема и данные ПК будут приложены. Только для покупателей.
l.needkey=Офлайн-лицензия только для покупателей {0} - это не бесплатная версия.\n\nСначала введите выше ключ лицензии из чека Gumroad.\n\nЕщё нет ключа? Открыть страницу ПОКУПКИ?
ah.title=Помощь с активацией
ah.q=Какая у вас ситуация?
ah.r1=Купил(а), но ACTIVATE показывает ошибку
ah.r2=Оплатил(а) LANSALIO напрямую (ABA / QR / наличные) - ключа нет
ah.r3=На этом ПК нет интернета
ah.r4=Windows переустановлена / старый ПК потерян или сломан
ah.r5=Ключ всё ещё на другом ПК
ah.r6=Другое
ah.more=Подробности (необязательно)
ah.free=DEMO бесплатна (с водяным знаком). Лицензия всегда требует покупки - LANSALIO проверяет каждый запрос.
ah.pay=В чате Telegram отправьте также скриншот оплаты (ABA / QR), чтобы LANSALIO сделал вам лицензию.
ah.reset=Переустановили Windows или потеряли старый ПК? FREE ALL MY COMPUTERS сразу решит это по ключу + email покупки.\n\nПопробовать сейчас?
ah.send=ОТПРАВИТЬ LANSALIO В TELEGRAM
sp.title=ПОДДЕРЖКА LANSALIO
sp.q=С чем нужна помощь?
sp.r1=Активация / лицензия
sp.r2=Загрузка / установка
sp.r3=Плагин не работает в Resolume
sp.r4=Другое
sp.nobuy=Прямая помощь в Telegram - для покупателей плагинов.\n\nЕщё не купили? Попробуйте бесплатную DEMO (GET DEMO) и посмотрите видео - там видно, что умеет плагин.
sp.buyq=Открыть страницу ПОКУПКИ?
l.mid=MACHINE ID  (для этого плагина и этого ПК)
l.st.act=УЖЕ АКТИВИРОВАН НА ЭТОМ ПК
l.st.trial=УСТАНОВЛЕН - ПРОБНАЯ ВЕРСИЯ
l.st.none=ЕЩЁ НЕ УСТАНОВЛЕН (можно сначала активировать)
k.title=Удалить {0}
k.cap=ВАШ ЛИЦЕНЗИОННЫЙ КЛЮЧ  (нужен, чтобы освободить этот ПК)
d.ok=ОК
d.yes=Да
d.no=Нет
msg.badkey=Это не похоже на лицензионный ключ.
msg.badkey.long=Это не похоже на лицензионный ключ.\n\nОн указан в вашем чеке Gumroad и выглядит так\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(или LANSALIO-XXXX-XXXX-XXXX, если ключ прислал LANSALIO).
msg.email=Введите email, с которым вы купили {0}.
msg.activated={0} установлен и активирован на этом ПК.\n\nЧтобы перенести на другой ПК: ••• > Удалить с этого ПК.
msg.installed={0} установлен в Resolume.\n\nЗапустите Resolume (или перезапустите его) - плагины находятся только при запуске.
msg.wm=Работает с водяным знаком, пока вы его не АКТИВИРУЕТЕ.
msg.running=Resolume запущен.\n\nСначала закройте Resolume, иначе файлы плагина нельзя заменить.\n\nВсё равно попробовать?
msg.remove.ask=УДАЛИТЬ {0} С ЭТОГО ПК?\n\nЗдесь он вернётся в пробный режим (водяной знак), а ключ освободится для активации на другом ПК.\n\n(Лицензию можно перенести на другой ПК 3 раза за 30 дней.)
msg.removed={0} удалён с этого ПК.\n\nКлюч свободен: откройте LANSALIO TOOLKIT на другом ПК и активируйте тем же ключом.
msg.moves=Осталось переносов за 30 дней: {0} из {1}.
msg.limit={0} уже переносили на другой ПК {1} раз(а) за последние 30 дней.\n\nСледующий перенос возможен {2}. На этом ПК плагин продолжает работать.\n\nПК сломан или украден? Нажмите Да, чтобы написать LANSALIO в Telegram.
msg.notheld=На сервере этот ключ не привязан к этому ПК - ничего не освобождено.\n\nНе тот ключ? Нажмите Нет и введите ключ, которым активировали этот ПК.\n\nВсё равно удалить {0} с этого ПК?
msg.update=Доступна LANSALIO TOOLKIT {0} (у вас {1}).
msg.update.q=Скачать сейчас?
msg.new=ЧТО НОВОГО:
msg.stuck=Всё ещё не работает? Нажмите ПОМОЩЬ - реальная проблема будет отправлена LANSALIO в Telegram.
msg.copied=Machine ID скопирован:
desc.LANSALIOGoldfish=Настоящие 3D-золотые рыбки (до 5) плавают вокруг артиста и принимают цвет клипа. Поднимите руку - и они испуганно уплывут.
desc.LANSALIOKoi=Настоящие 3D-карпы кои (до 5) плавают вокруг артиста и принимают цвет клипа. Поднимите руку - и они испуганно уплывут.
desc.LANSALIOClownfish=Настоящие 3D-рыбы-клоуны (до 5) плавают вокруг артиста и принимают цвет клипа. Поднимите руку - и они испуганно уплывут.
desc.LANSALIOButterflyMonarch=Бабочки-монархи (до 8) летают вокруг артиста, + светлячки для ночных шоу. Поднимите руку - и они улетят.
desc.LANSALIOButterflyBlue=Синие бабочки (до 8) летают вокруг артиста, + светлячки для ночных шоу. Поднимите руку - и они улетят.
desc.LANSALIOButterflyPink=Розовые бабочки (до 8) летают вокруг артиста, + светлячки для ночных шоу. Поднимите руку - и они улетят.
desc.LANSALIOButterflyWhite=Белые бабочки (до 8) летают вокруг артиста, + светлячки для ночных шоу. Поднимите руку - и они улетят.
desc.LANSALIOButterfly=Бабочки (до 8) летают вокруг артиста - Монарх, Синие, Розовые, Белые или Смесь, + светлячки для ночных шоу. Поднимите руку - и они улетят.
feat.b0=5 видов в одном плагине: Монарх, Синие, Розовые, Белые или Смесь
s.bundle=Набор - {0} плагина, один ключ
bnd.incl=Включает:
msg.bundle.act=Ваш ключ - {0}. На этом компьютере также активированы:\n\n{1}
msg.bundle.rem=Этот ключ - {0}. Удаление освободит этот компьютер для ВСЕХ его плагинов:\n\n{1}
msg.bundle.how=Как использовать {0}:\n\n1. Установите любой плагин из набора (DOWNLOAD / INSTALL).\n2. АКТИВИРУЙТЕ его ключом набора.\n\nВсе плагины набора активируются сразу.
desc.VJRBGRemover=Удаляет фон за человеком в реальном времени прямо в Arena. Без зелёного экрана.
desc.LANSALIOPixelMapper=Читает слайсы вашего Advanced Output и рисует тестовый оверлей на каждом слайсе.
desc.LANSALIOCapture=Захватывает окно браузера или монитор и автоматически обрезает до видео.
desc.LANSALIONoSignal=Тестовые таблицы для IMAG и LED - полосы, сетка, тест-карта - с надписью NO SIGNAL.
desc.LANSALIOSlideLine=Клонирует любое изображение или видео в бесконечную скользящую линию с бегущим pop-эффектом.
feat.f1=Настоящие 3D-рыбы плавают вокруг артиста - сзади и спереди
feat.f2=Поднимите руку - они испуганно уплывут, а потом вернутся
feat.f3=Scene Tint: рыбы берут свет и цвет вашего клипа
feat.f4=Сочетаются с другими существами LANSALIO - все используют ОДИН ИИ (без доп. нагрузки)
feat.b1=Бабочки летают вокруг артиста - сзади и спереди
feat.b2=Поднимите или взмахните рукой - и они улетят
feat.b3=Переключатель светлячков для ночных шоу (светятся, до 12)
feat.b4=Scene Tint + сочетаются с другими существами LANSALIO на ОДНОМ общем ИИ

b.installed=УСТАНОВЛЕН
b.update=ОБНОВИТЬ
b.getfree=СКАЧАТЬ БЕСПЛАТНО
s.freeinst=Бесплатно · установлен
free=БЕСПЛАТНО
s.store=На Gumroad
winmac=WINDOWS И MAC
winmac.long=Windows и Mac  ·  Resolume Arena / Avenue  ·  без активации - установите файл из загрузки Gumroad
s.noact=Без активации
s.loops=Пакет VJ-лупов
loops.long=Пакет VJ-лупов (видео для Resolume)  ·  Windows и Mac  ·  ничего устанавливать и активировать
f.free=Бесплатные
msg.freeinst={0} установлен. Плагин бесплатный - лицензия не нужна.\n\nЗапустите Resolume (или перезапустите), чтобы им пользоваться.
m.uninstall=Удалить плагин (стереть его файлы)
b.uninstall=УДАЛИТЬ
msg.uninst.ask=УДАЛИТЬ {0}?\n\nЕго файлы будут удалены из папки Extra Effects в Resolume.
msg.uninst.lic=Лицензия остаётся на этом ПК - можно установить снова в любой момент без новой активации. (Чтобы использовать лицензию на другом ПК: ••• > Удалить с этого ПК.)
msg.uninst.done={0} удалён.\n\nПерезапустите Resolume, чтобы он исчез.

[id]
b.video=▶ VIDEO
m.video=Tonton video
sr.link=Instal ulang Windows atau PC lama hilang?  BEBASKAN SEMUA PC SAYA
sr.title=BEBASKAN SEMUA PC SAYA
sr.text=Instal ulang Windows, atau PC lama hilang/rusak, dan belum menekan HAPUS sebelumnya? Bebaskan semua PC pada kunci Anda di sini, lalu tekan AKTIFKAN.\n\nPerlu kunci lisensi dan email yang dipakai saat membeli. Boleh 2 kali per 12 bulan - setelah itu tekan BANTUAN dan LANSALIO akan membebaskannya.
sr.mail=EMAIL  (yang dipakai saat membeli)
sr.go=BEBASKAN SEMUA PC
sr.done=Semua PC pada kunci {0} Anda sudah bebas (sisa {1} kali tahun ini).\n\nTekan AKTIFKAN di PC ini.
sr.ask=Bebaskan sekarang semua PC pada kunci ini dengan kunci + email pembelian?
blk.title=DIBLOKIR OLEH WINDOWS SECURITY / ANTIVIRUS
blk.text=Windows Security atau antivirus Anda menghalangi LANSALIO TOOLKIT menulis {0}.\n\nIni wajar untuk aplikasi baru. Untuk mengizinkan:\n1. Tekan BUKA PENGATURAN (Windows Security > Ransomware protection).\n2. Allow an app through Controlled folder access > + Add an allowed app > Recently blocked apps > LANSALIO TOOLKIT.exe\n   (antivirus lain: tambahkan LANSALIO TOOLKIT.exe dan folder Extra Effects Resolume ke pengecualian)\n3. Tekan COBA LAGI.
blk.install=plugin ke folder Extra Effects Resolume
blk.lic=file lisensi
blk.dl=file unduhan
b.settings=BUKA PENGATURAN
b.retry=COBA LAGI
msg.update.now=Perbarui sekarang? Otomatis unduh, pasang, dan mulai ulang.
upd.dl=Mengunduh LANSALIO TOOLKIT {0} ...
upd.fail=Pembaruan tidak bisa dipasang:\n\n{0}\n\nTidak ada yang diubah. Halaman unduhan akan dibuka.
b.remove=HAPUS
tip.remove=Hapus lisensi dari PC ini agar bisa diaktifkan di PC lain
desc.LANSALIOMapper=Plugin LANSALIO gratis untuk Resolume Arena (Wire). Bayar seikhlasnya.
sub=untuk Resolume Arena
help=BANTUAN
actp=AKTIFKAN PLUGIN
tip.help=Bantuan lewat Telegram - masalah sebenarnya ikut terkirim
tip.ref=Muat ulang
tip.lang=Bahasa
f.all=Semua
f.inst=Terpasang
f.act=Aktif
f.crea=Makhluk
f.tools=Alat
f.loops=Loop VJ
b.install=PASANG
b.activate=AKTIFKAN
b.activated=AKTIF
b.download=UNDUH
b.demo=UNDUH DEMO
b.buy=BELI
b.move=PINDAH KE PC LAIN
b.close=TUTUP
b.show=LIHAT
b.hide=SEMBUNYIKAN
b.copy=SALIN
b.tg=MINTA BANTUAN LANSALIO ...
b.import=IMPOR FILE LISENSI ...
b.free=BEBASKAN PC INI
b.cancel=BATAL
s.act=Aktif
s.actni=Aktif · belum terpasang
s.trial=Uji coba
s.notinst=Belum terpasang
new=BARU
win=HANYA WINDOWS
win.long=Hanya Windows (64-bit)  ·  Resolume Arena / Avenue  ·  tidak ada versi Mac
m.details=Detail...
m.activate=Aktifkan...
m.remove=Hapus dari PC ini (pindahkan lisensi)
m.reinstall=Pasang / pasang ulang dari folder...
m.dl.latest=Unduh lagi versi terbaru
m.dl.demo=Unduh lagi DEMO
m.buy=Beli
m.help=Bantuan untuk {0} (Telegram)
l.title=Aktifkan
l.plugin=PLUGIN
l.key=KUNCI LISENSI  (di struk Gumroad, atau kode LANSALIO-XXXX dari LANSALIO)
l.mail=EMAIL  (opsional - untuk bantuan; kosong = email Gumroad Anda)
l.offline=BUTUH BANTUAN AKTIVASI?
l.offtext=ACTIVATE tidak jalan atau komputer ini tanpa internet? Ceritakan situasi Anda ke LANSALIO - masalah dan data komputer ikut terkirim. Khusus pembeli.
l.needkey=Lisensi offline hanya untuk pelanggan yang membeli {0} - bukan versi gratis.\n\nKetik dulu kunci lisensi dari struk Gumroad di atas.\n\nBelum punya kunci? Buka halaman BELI sekarang?
ah.title=Bantuan aktivasi
ah.q=Apa situasi Anda?
ah.r1=Saya sudah beli, tapi ACTIVATE menampilkan error
ah.r2=Saya bayar langsung ke LANSALIO (ABA / QR / tunai) - saya tidak punya kunci lisensi
ah.r3=Komputer ini tidak ada internet
ah.r4=Windows diinstal ulang / komputer lama hilang atau rusak
ah.r5=Kunci masih di komputer lain
ah.r6=Lainnya
ah.more=Detail tambahan (opsional)
ah.free=DEMO gratis (dengan watermark). Lisensi selalu perlu dibeli - LANSALIO memeriksa setiap permintaan.
ah.pay=Di chat Telegram, kirim juga screenshot pembayaran (ABA / QR) agar LANSALIO membuat lisensi Anda.
ah.reset=Windows diinstal ulang atau komputer lama hilang? FREE ALL MY COMPUTERS langsung memperbaikinya dengan kunci + email pembelian.\n\nCoba sekarang?
ah.send=KIRIM KE LANSALIO LEWAT TELEGRAM
sp.title=DUKUNGAN LANSALIO
sp.q=Butuh bantuan soal apa?
sp.r1=Aktivasi / lisensi
sp.r2=Unduh / instal
sp.r3=Plugin tidak jalan di Resolume
sp.r4=Lainnya
sp.nobuy=Bantuan langsung lewat Telegram khusus pelanggan yang sudah membeli plugin.\n\nBelum beli? Coba DEMO gratis (GET DEMO) dan tonton videonya - di sana terlihat apa yang bisa dilakukan plugin.
sp.buyq=Buka halaman BELI sekarang?
l.mid=MACHINE ID  (untuk plugin ini, PC ini)
l.st.act=SUDAH AKTIF DI PC INI
l.st.trial=TERPASANG - UJI COBA
l.st.none=BELUM TERPASANG (bisa diaktifkan dulu)
k.title=Hapus {0}
k.cap=KUNCI LISENSI ANDA  (diperlukan untuk membebaskan PC ini)
d.ok=OK
d.yes=Ya
d.no=Tidak
msg.badkey=Itu bukan kunci lisensi.
msg.badkey.long=Itu bukan kunci lisensi.\n\nKunci ada di struk Gumroad Anda dan bentuknya\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(atau LANSALIO-XXXX-XXXX-XXXX jika dikirim oleh LANSALIO).
msg.email=Ketik email yang Anda pakai untuk membeli {0}.
msg.activated={0} sudah terpasang dan aktif di PC ini.\n\nUntuk pindah ke PC lain: ••• > Hapus dari PC ini.
msg.installed={0} sudah terpasang di Resolume.\n\nBuka Resolume (atau tutup lalu buka lagi) - plugin hanya terdeteksi saat Resolume dibuka.
msg.wm=Plugin berjalan dengan watermark sampai Anda MENGAKTIFKANNYA.
msg.running=Resolume sedang terbuka.\n\nTutup Resolume dulu, kalau tidak file plugin tidak bisa diganti.\n\nTetap coba?
msg.remove.ask=HAPUS {0} DARI PC INI?\n\nDi PC ini kembali ke uji coba (watermark), dan kunci dibebaskan agar bisa diaktifkan di PC lain.\n\n(Lisensi bisa pindah ke komputer lain 3 kali dalam 30 hari.)
msg.removed={0} sudah dihapus dari PC ini.\n\nKunci sudah bebas: buka LANSALIO TOOLKIT di PC lain dan aktifkan dengan kunci yang sama.
msg.moves=Sisa pindah komputer dalam 30 hari: {0} dari {1}.
msg.limit={0} sudah dipindah ke komputer lain {1} kali dalam 30 hari terakhir.\n\nPindah berikutnya bisa pada {2}. Di komputer ini tetap berfungsi.\n\nKomputer rusak atau hilang? Tekan Ya untuk bertanya ke LANSALIO lewat Telegram.
msg.notheld=Di server, kunci ini tidak terpasang di komputer ini - tidak ada yang dibebaskan.\n\nKunci salah? Tekan Tidak dan pakai kunci komputer ini.\n\nTetap hapus {0} dari komputer ini?
msg.update=LANSALIO TOOLKIT {0} sudah tersedia (versi Anda {1}).
msg.update.q=Unduh sekarang?
msg.new=YANG BARU:
msg.stuck=Masih bermasalah? Tekan BANTUAN - masalah sebenarnya dikirim ke LANSALIO lewat Telegram.
msg.copied=Machine ID disalin:
desc.LANSALIOGoldfish=Ikan mas koki 3D asli (hingga 5) berenang mengelilingi penampil dan mengambil warna klip. Angkat tangan dan mereka kabur.
desc.LANSALIOKoi=Ikan koi 3D asli (hingga 5) berenang mengelilingi penampil dan mengambil warna klip. Angkat tangan dan mereka kabur.
desc.LANSALIOClownfish=Ikan badut 3D asli (hingga 5) berenang mengelilingi penampil dan mengambil warna klip. Angkat tangan dan mereka kabur.
desc.LANSALIOButterflyMonarch=Kupu-kupu monarch (hingga 8) terbang mengelilingi penampil, + kunang-kunang untuk show malam. Angkat tangan dan mereka terbang menjauh.
desc.LANSALIOButterflyBlue=Kupu-kupu biru (hingga 8) terbang mengelilingi penampil, + kunang-kunang untuk show malam. Angkat tangan dan mereka terbang menjauh.
desc.LANSALIOButterflyPink=Kupu-kupu merah muda (hingga 8) terbang mengelilingi penampil, + kunang-kunang untuk show malam. Angkat tangan dan mereka terbang menjauh.
desc.LANSALIOButterflyWhite=Kupu-kupu putih (hingga 8) terbang mengelilingi penampil, + kunang-kunang untuk show malam. Angkat tangan dan mereka terbang menjauh.
desc.LANSALIOButterfly=Kupu-kupu (hingga 8) terbang mengelilingi penampil - Monarch, Biru, Pink, Putih atau Campuran, + kunang-kunang untuk show malam. Angkat tangan dan mereka terbang menjauh.
feat.b0=5 tampilan dalam satu plugin: Monarch, Biru, Pink, Putih atau Campuran
s.bundle=Paket - {0} plugin, satu key
bnd.incl=Termasuk:
msg.bundle.act=Key Anda adalah {0} - juga diaktifkan di komputer ini:\n\n{1}
msg.bundle.rem=Key ini adalah {0}. Menghapus membebaskan komputer ini untuk SEMUA plugin-nya:\n\n{1}
msg.bundle.how=Cara memakai {0}:\n\n1. Instal plugin mana saja dari paket (DOWNLOAD / INSTALL).\n2. AKTIFKAN dengan key paket.\n\nSemua plugin dalam paket aktif sekaligus.
desc.VJRBGRemover=Menghapus latar belakang di belakang orang secara live di dalam Arena. Tanpa green screen.
desc.LANSALIOPixelMapper=Membaca slice Advanced Output Anda dan menggambar overlay uji di setiap slice.
desc.LANSALIOCapture=Merekam jendela browser atau monitor dan memotong ke area video secara otomatis.
desc.LANSALIONoSignal=Pola uji IMAG dan LED - bars, grid, test card - dengan tulisan NO SIGNAL.
desc.LANSALIOSlideLine=Menggandakan gambar atau video apa pun menjadi garis geser tanpa akhir dengan efek pop yang berjalan.
feat.f1=Ikan 3D asli berenang mengelilingi penampil - di belakang dan di depan
feat.f2=Angkat tangan dan mereka kabur, lalu meluncur kembali
feat.f3=Scene Tint: mengambil cahaya dan warna dari klip Anda
feat.f4=Bisa digabung dengan makhluk LANSALIO lain - memakai SATU AI bersama (tanpa beban tambahan)
feat.b1=Kupu-kupu terbang mengelilingi penampil - di belakang dan di depan
feat.b2=Angkat atau lambaikan tangan dan mereka terbang menjauh
feat.b3=Saklar kunang-kunang untuk show malam (bercahaya, hingga 12)
feat.b4=Scene Tint + gabung dengan makhluk LANSALIO lain di SATU AI bersama

b.installed=TERPASANG
b.update=PERBARUI
b.getfree=UNDUH GRATIS
s.freeinst=Gratis · terpasang
free=GRATIS
s.store=Di Gumroad
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  tanpa aktivasi - instal file dari unduhan Gumroad Anda
s.noact=Tanpa aktivasi
s.loops=Paket VJ loop
loops.long=Paket VJ loop (video untuk Resolume)  ·  Windows & Mac  ·  tidak perlu instal atau aktivasi
f.free=Gratis
msg.freeinst={0} sudah terpasang. Gratis - tidak perlu lisensi.\n\nBuka Resolume (atau tutup lalu buka lagi) untuk memakainya.
m.uninstall=Copot (hapus file plugin)
b.uninstall=COPOT
msg.uninst.ask=COPOT {0}?\n\nFile-filenya dihapus dari folder Extra Effects milik Resolume.
msg.uninst.lic=Lisensi Anda tetap di PC ini - bisa dipasang lagi kapan saja tanpa aktivasi ulang. (Untuk memakai lisensi di PC lain: ••• > Hapus dari PC ini.)
msg.uninst.done={0} sudah dicopot.\n\nBuka ulang Resolume agar plugin hilang.

[zh]
b.video=▶ 视频
m.video=观看视频
sr.link=重装了 Windows 或旧电脑丢失？  释放我的所有电脑
sr.title=释放我的所有电脑
sr.text=重装了 Windows，或旧电脑丢失/损坏，而且之前没有点击 移除？在这里释放你密钥上的所有电脑，然后点击 激活。\n\n需要许可证密钥和购买时使用的邮箱。每 12 个月可使用 2 次 - 之后请点击 帮助，由 LANSALIO 为你释放。
sr.mail=邮箱  (购买时使用的邮箱)
sr.go=释放所有电脑
sr.done=你的 {0} 密钥上的所有电脑都已释放（今年还剩 {1} 次）。\n\n请在这台电脑上点击 激活。
sr.ask=现在用密钥 + 购买邮箱释放这个密钥上的所有电脑？
blk.title=已被 WINDOWS 安全中心 / 杀毒软件阻止
blk.text=Windows 安全中心或杀毒软件阻止了 LANSALIO TOOLKIT 写入{0}。\n\n新软件常会这样。允许方法：\n1. 点击 打开设置（Windows 安全中心 > 勒索软件防护）。\n2. 通过受控制文件夹的访问权限允许应用 > + 添加允许的应用 > 最近阻止的应用 > LANSALIO TOOLKIT.exe\n   （其他杀毒软件：把 LANSALIO TOOLKIT.exe 和 Resolume 的 Extra Effects 文件夹加入例外）\n3. 点击 重试。
blk.install=插件到 Resolume 的 Extra Effects 文件夹
blk.lic=许可证文件
blk.dl=下载文件
b.settings=打开设置
b.retry=重试
msg.update.now=现在更新？将自动下载、安装并重启。
upd.dl=正在下载 LANSALIO TOOLKIT {0} ...
upd.fail=无法安装更新：\n\n{0}\n\n没有任何更改。将改为打开下载页面。
b.remove=移除
tip.remove=从这台电脑移除许可证，以便在另一台电脑上激活
desc.LANSALIOMapper=免费的 LANSALIO 插件，适用于 Resolume Arena (Wire)。随意付费。
sub=适用于 Resolume Arena
help=帮助
actp=激活插件
tip.help=通过 Telegram 获取帮助 - 会附带你的实际问题
tip.ref=刷新
tip.lang=语言
f.all=全部
f.inst=已安装
f.act=已激活
f.crea=生物
f.tools=工具
f.loops=VJ 素材
b.install=安装
b.activate=激活
b.activated=已激活
b.download=下载
b.demo=下载试用版
b.buy=购买
b.move=转移到其他电脑
b.close=关闭
b.show=显示
b.hide=隐藏
b.copy=复制
b.tg=向 LANSALIO 求助 ...
b.import=导入许可证文件 ...
b.free=释放这台电脑
b.cancel=取消
s.act=已激活
s.actni=已激活 · 未安装
s.trial=试用
s.notinst=未安装
new=新
win=仅限 WINDOWS
win.long=仅限 Windows (64 位)  ·  Resolume Arena / Avenue  ·  无 Mac 版本
m.details=详情...
m.activate=激活...
m.remove=从这台电脑移除 (转移许可证)
m.reinstall=从文件夹安装 / 重新安装...
m.dl.latest=重新下载最新版本
m.dl.demo=重新下载试用版
m.buy=购买
m.help={0} 帮助 (Telegram)
l.title=激活
l.plugin=插件
l.key=许可证密钥  (见 Gumroad 收据，或 LANSALIO 发给你的 LANSALIO-XXXX 代码)
l.mail=邮箱  (可选 - 用于支持；留空 = 你的 Gumroad 邮箱)
l.offline=激活需要帮助？
l.offtext=ACTIVATE 无法使用或这台电脑没有网络？告诉 LANSALIO 你的情况 - 问题和电脑信息会一起发送。仅限已购买用户。
l.needkey=离线许可证仅供已购买 {0} 的客户使用 - 这不是免费版本。\n\n请先在上方输入 Gumroad 收据中的许可证密钥。\n\n还没有密钥？现在打开购买页面？
ah.title=激活帮助
ah.q=你的情况是？
ah.r1=我已购买，但 ACTIVATE 显示错误
ah.r2=我直接付款给 LANSALIO（ABA / QR / 现金）- 我没有许可证密钥
ah.r3=这台电脑没有网络
ah.r4=重装了 Windows / 旧电脑丢失或损坏
ah.r5=密钥仍在另一台电脑上
ah.r6=其他
ah.more=更多说明（可选）
ah.free=DEMO 免费（带水印）。许可证必须购买 - LANSALIO 会核实每个请求。
ah.pay=请在 Telegram 聊天中同时发送付款截图（ABA / QR），以便 LANSALIO 为你制作许可证。
ah.reset=重装了 Windows 或旧电脑丢失？FREE ALL MY COMPUTERS 用密钥 + 购买邮箱即可立即解决。\n\n现在试试？
ah.send=通过 TELEGRAM 发送给 LANSALIO
sp.title=LANSALIO 支持
sp.q=你需要哪方面的帮助？
sp.r1=激活 / 许可证
sp.r2=下载 / 安装
sp.r3=插件在 Resolume 中无法使用
sp.r4=其他
sp.nobuy=Telegram 直接支持仅面向已购买插件的客户。\n\n还没购买？先试用免费 DEMO（GET DEMO）并观看视频 - 它们展示了插件的功能。
sp.buyq=现在打开购买页面？
l.mid=MACHINE ID  (此插件、此电脑)
l.st.act=已在这台电脑上激活
l.st.trial=已安装 - 试用
l.st.none=尚未安装 (可以先激活)
k.title=移除 {0}
k.cap=你的许可证密钥  (释放这台电脑时需要)
d.ok=确定
d.yes=是
d.no=否
msg.badkey=这看起来不是许可证密钥。
msg.badkey.long=这看起来不是许可证密钥。\n\n密钥在你的 Gumroad 收据上，格式为\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(如果是 LANSALIO 发给你的，则为 LANSALIO-XXXX-XXXX-XXXX)。
msg.email=请输入你购买 {0} 时使用的邮箱。
msg.activated={0} 已在这台电脑上安装并激活。\n\n要转移到其他电脑：••• > 从这台电脑移除。
msg.installed={0} 已安装到 Resolume。\n\n请启动 Resolume (或退出后重新启动) - 插件只在启动时被识别。
msg.wm=在你激活之前，它会带水印运行。
msg.running=Resolume 正在运行。\n\n请先退出 Resolume，否则无法替换插件文件。\n\n仍然尝试？
msg.remove.ask=从这台电脑移除 {0}？\n\n在这台电脑上会恢复为试用 (水印)，密钥将被释放，可在其他电脑上激活。\n\n（许可证每 30 天可转移到其他电脑 3 次。）
msg.removed={0} 已从这台电脑移除。\n\n密钥已释放：在另一台电脑上打开 LANSALIO TOOLKIT，用同一个密钥激活。
msg.moves=30 天内剩余转移次数：{0} / {1}。
msg.limit={0} 在过去 30 天内已转移到其他电脑 {1} 次。\n\n下次可转移日期：{2}。它在这台电脑上仍可使用。\n\n电脑坏了或被盗？点“是”通过 Telegram 联系 LANSALIO。
msg.notheld=服务器上此密钥未绑定这台电脑 - 没有释放任何内容。\n\n密钥错了？点“否”，使用激活这台电脑时用的密钥。\n\n仍要从这台电脑移除 {0} 吗？
msg.update=LANSALIO TOOLKIT {0} 已发布 (你的版本是 {1})。
msg.update.q=现在下载？
msg.new=更新内容：
msg.stuck=仍有问题？点击 帮助 - 实际问题会通过 Telegram 发送给 LANSALIO。
msg.copied=已复制 Machine ID：
desc.LANSALIOGoldfish=逼真的 3D 金鱼 (最多 5 条) 围绕表演者游动，并融入画面颜色。举起手，它们就会受惊游开。
desc.LANSALIOKoi=逼真的 3D 锦鲤 (最多 5 条) 围绕表演者游动，并融入画面颜色。举起手，它们就会受惊游开。
desc.LANSALIOClownfish=逼真的 3D 小丑鱼 (最多 5 条) 围绕表演者游动，并融入画面颜色。举起手，它们就会受惊游开。
desc.LANSALIOButterflyMonarch=帝王蝶 (最多 8 只) 围绕表演者飞舞，另有萤火虫适合夜场演出。举起手，它们就会飞走。
desc.LANSALIOButterflyBlue=蓝色蝴蝶 (最多 8 只) 围绕表演者飞舞，另有萤火虫适合夜场演出。举起手，它们就会飞走。
desc.LANSALIOButterflyPink=粉色蝴蝶 (最多 8 只) 围绕表演者飞舞，另有萤火虫适合夜场演出。举起手，它们就会飞走。
desc.LANSALIOButterflyWhite=白色蝴蝶 (最多 8 只) 围绕表演者飞舞，另有萤火虫适合夜场演出。举起手，它们就会飞走。
desc.LANSALIOButterfly=蝴蝶 (最多 8 只) 围绕表演者飞舞 - 帝王蝶、蓝、粉、白或混合，另有萤火虫适合夜场演出。举起手，它们就会飞走。
feat.b0=一个插件 5 种样式：帝王蝶、蓝、粉、白或混合
s.bundle=套装 - {0} 个插件，一个密钥
bnd.incl=包含：
msg.bundle.act=您的密钥是 {0} - 本机同时已激活：\n\n{1}
msg.bundle.rem=此密钥是 {0}。移除将为其所有插件释放本机：\n\n{1}
msg.bundle.how=如何使用 {0}：\n\n1. 安装套装中的任意插件 (DOWNLOAD / INSTALL)。\n2. 用套装密钥激活 (ACTIVATE)。\n\n套装内所有插件将同时激活。
desc.VJRBGRemover=在 Arena 中实时去除人物背后的背景。无需绿幕。
desc.LANSALIOPixelMapper=读取你的 Advanced Output 切片，并在每个切片上绘制测试叠加层。
desc.LANSALIOCapture=捕获浏览器窗口或显示器，并自动裁切到视频区域。
desc.LANSALIONoSignal=IMAG 和 LED 测试图案 - 彩条、网格、测试卡 - 带 NO SIGNAL 字样。
desc.LANSALIOSlideLine=把任何图片或视频复制成一条无限滑动的队列，并带有移动的弹出效果。
feat.f1=逼真的 3D 鱼围绕表演者游动 - 可在身后，也可在身前
feat.f2=举起手，它们受惊游开，然后再游回来
feat.f3=Scene Tint：吸收你画面中的光线和颜色
feat.f4=可与其他 LANSALIO 生物叠加 - 共用一个 AI (无额外负载)
feat.b1=蝴蝶围绕表演者飞舞 - 可在身后，也可在身前
feat.b2=举手或挥手，它们就会飞走
feat.b3=夜场萤火虫开关 (发光，最多 12 只)
feat.b4=Scene Tint + 可与其他 LANSALIO 生物共用一个 AI

b.installed=已安装
b.update=更新
b.getfree=免费获取
s.freeinst=免费 · 已安装
free=免费
s.store=在 Gumroad 上
winmac=WINDOWS 和 MAC
winmac.long=Windows 和 Mac  ·  Resolume Arena / Avenue  ·  无需激活 - 从 Gumroad 下载中安装文件
s.noact=无需激活
s.loops=VJ 循环素材包
loops.long=VJ 循环素材包 (Resolume 视频文件)  ·  Windows 和 Mac  ·  无需安装或激活
f.free=免费
msg.freeinst={0} 已安装。它是免费的 - 无需许可证。\n\n启动 Resolume (或重新启动) 即可使用。
m.uninstall=卸载 (删除插件文件)
b.uninstall=卸载
msg.uninst.ask=卸载 {0}？\n\n它的文件将从 Resolume 的 Extra Effects 文件夹中删除。
msg.uninst.lic=你的许可证仍保留在这台电脑上 - 随时可以重新安装，无需再次激活。(要在其他电脑上使用许可证：••• > 从这台电脑移除。)
msg.uninst.done={0} 已卸载。\n\n重新启动 Resolume 后即会消失。

[ja]
b.video=▶ 動画
m.video=動画を見る
sr.link=Windows を再インストール、または旧 PC を紛失しましたか？  すべての PC を解除
sr.title=すべての PC を解除
sr.text=Windows を再インストールした、または旧 PC を紛失・故障して、先に削除できなかった場合は、ここでキーのすべての PC を解除してから 認証する を押してください。\n\nライセンスキーと購入時のメールアドレスが必要です。12 か月に 2 回まで - それ以降は ヘルプ を押すと LANSALIO が解除します。
sr.mail=メール  (購入時のメールアドレス)
sr.go=すべての PC を解除
sr.done={0} のキーのすべての PC を解除しました（今年の残り {1} 回）。\n\nこの PC で 認証する を押してください。
sr.ask=キー + 購入時のメールで、このキーのすべての PC を今すぐ解除しますか？
blk.title=WINDOWS セキュリティ / ウイルス対策にブロックされました
blk.text=Windows セキュリティまたはウイルス対策ソフトが、LANSALIO TOOLKIT による{0}の書き込みを止めました。\n\n新しいアプリではよくあることです。許可するには：\n1. 設定を開く を押します（Windows セキュリティ > ランサムウェアの防止）。\n2. コントロールされたフォルダー アクセスでアプリを許可する > + 許可されたアプリを追加 > 最近ブロックされたアプリ > LANSALIO TOOLKIT.exe\n   （他のウイルス対策：LANSALIO TOOLKIT.exe と Resolume の Extra Effects フォルダーを除外に追加）\n3. 再試行 を押します。
blk.install=プラグイン（Resolume の Extra Effects フォルダー）
blk.lic=ライセンスファイル
blk.dl=ダウンロード
b.settings=設定を開く
b.retry=再試行
msg.update.now=今すぐ更新しますか？自動でダウンロード、インストール、再起動します。
upd.dl=LANSALIO TOOLKIT {0} をダウンロード中 ...
upd.fail=アップデートをインストールできませんでした：\n\n{0}\n\n何も変更されていません。ダウンロードページを開きます。
b.remove=解除
tip.remove=この PC からライセンスを解除して、別の PC で認証します
desc.LANSALIOMapper=Resolume Arena 用の無料 LANSALIO プラグイン (Wire)。価格は自由です。
sub=Resolume Arena 用
help=ヘルプ
actp=プラグインを認証
tip.help=Telegram でヘルプ - 実際の問題が一緒に送信されます
tip.ref=更新
tip.lang=言語
f.all=すべて
f.inst=インストール済み
f.act=認証済み
f.crea=クリーチャー
f.tools=ツール
f.loops=VJループ
b.install=インストール
b.activate=認証する
b.activated=認証済み
b.download=ダウンロード
b.demo=体験版を入手
b.buy=購入
b.move=別の PC へ移動
b.close=閉じる
b.show=表示
b.hide=隠す
b.copy=コピー
b.tg=LANSALIO にサポートを依頼 ...
b.import=ライセンスファイルを読み込む ...
b.free=この PC を解除
b.cancel=キャンセル
s.act=認証済み
s.actni=認証済み · 未インストール
s.trial=体験版
s.notinst=未インストール
new=NEW
win=WINDOWS 専用
win.long=Windows 専用 (64 ビット)  ·  Resolume Arena / Avenue  ·  Mac 版なし
m.details=詳細...
m.activate=認証...
m.remove=この PC から削除 (ライセンスを移動)
m.reinstall=フォルダからインストール / 再インストール...
m.dl.latest=最新版をもう一度ダウンロード
m.dl.demo=体験版をもう一度ダウンロード
m.buy=購入
m.help={0} のヘルプ (Telegram)
l.title=認証
l.plugin=プラグイン
l.key=ライセンスキー  (Gumroad の領収書、または LANSALIO からの LANSALIO-XXXX コード)
l.mail=メール  (任意 - サポート用。空欄 = Gumroad のメール)
l.offline=有効化でお困りですか？
l.offtext=ACTIVATE が動かない、またはこの PC がインターネットに接続できない？状況を LANSALIO に伝えてください - 問題と PC 情報も一緒に送られます。購入者専用です。
l.needkey=オフラインライセンスは {0} を購入したお客様専用です（無料版ではありません）。\n\nまず上に Gumroad の領収書にあるライセンスキーを入力してください。\n\nまだキーがありませんか？購入ページを開きますか？
ah.title=有効化のサポート
ah.q=どの状況ですか？
ah.r1=購入したが ACTIVATE でエラーが出る
ah.r2=LANSALIO に直接支払った（ABA / QR / 現金）- ライセンスキーがない
ah.r3=この PC はインターネットに接続できない
ah.r4=Windows を再インストールした / 古い PC を紛失・故障した
ah.r5=キーがまだ別の PC にある
ah.r6=その他
ah.more=詳細（任意）
ah.free=DEMO は無料です（ウォーターマーク付き）。ライセンスは必ず購入が必要です - LANSALIO がすべての依頼を確認します。
ah.pay=Telegram のチャットで支払いのスクリーンショット（ABA / QR）も送ってください。LANSALIO がライセンスを作成します。
ah.reset=Windows を再インストール、または古い PC を紛失？FREE ALL MY COMPUTERS ならキー + 購入メールですぐに解決できます。\n\n今試しますか？
ah.send=TELEGRAM で LANSALIO に送信
sp.title=LANSALIO サポート
sp.q=どんなことでお困りですか？
sp.r1=有効化 / ライセンス
sp.r2=ダウンロード / インストール
sp.r3=Resolume でプラグインが動かない
sp.r4=その他
sp.nobuy=Telegram での個別サポートはプラグインを購入したお客様専用です。\n\nまだ購入していませんか？無料の DEMO（GET DEMO）と動画で、プラグインでできることを確認できます。
sp.buyq=今すぐ購入ページを開きますか？
l.mid=MACHINE ID  (このプラグイン、この PC 用)
l.st.act=この PC で認証済み
l.st.trial=インストール済み - 体験版
l.st.none=未インストール (先に認証できます)
k.title={0} を削除
k.cap=ライセンスキー  (この PC を解除するのに必要)
d.ok=OK
d.yes=はい
d.no=いいえ
msg.badkey=ライセンスキーの形式ではありません。
msg.badkey.long=ライセンスキーの形式ではありません。\n\nキーは Gumroad の領収書にあり、次の形式です\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(LANSALIO から届いた場合は LANSALIO-XXXX-XXXX-XXXX)。
msg.email={0} を購入したときのメールアドレスを入力してください。
msg.activated={0} はこの PC にインストール済みで、認証済みです。\n\n別の PC へ移すには：••• > この PC から削除。
msg.installed={0} を Resolume にインストールしました。\n\nResolume を起動 (または再起動) してください - プラグインは起動時にのみ読み込まれます。
msg.wm=認証するまでウォーターマーク付きで動作します。
msg.running=Resolume が起動中です。\n\n先に Resolume を終了してください。そうしないとプラグインのファイルを置き換えられません。\n\nこのまま試しますか？
msg.remove.ask={0} をこの PC から削除しますか？\n\nこの PC では体験版 (ウォーターマーク) に戻り、キーが解除されて別の PC で認証できるようになります。\n\n（ライセンスは 30 日間に 3 回まで別の PC に移動できます。）
msg.removed={0} をこの PC から削除しました。\n\nキーは解除済みです：別の PC で LANSALIO TOOLKIT を開き、同じキーで認証してください。
msg.moves=30 日以内に残っている移動回数：{0} / {1}。
msg.limit={0} は過去 30 日間にすでに {1} 回別の PC に移動されています。\n\n次に移動できるのは {2} です。この PC では引き続き使えます。\n\nPC が故障・盗難？「はい」を押して Telegram で LANSALIO に相談してください。
msg.notheld=サーバー上でこのキーはこの PC に割り当てられていません - 何も解除されませんでした。\n\nキーが違いますか？「いいえ」を押して、この PC を有効化したキーを使ってください。\n\nそれでもこの PC から {0} を削除しますか？
msg.update=LANSALIO TOOLKIT {0} が利用できます (現在 {1})。
msg.update.q=今すぐダウンロードしますか？
msg.new=新機能：
msg.stuck=まだ解決しませんか？ヘルプを押すと、実際の問題が Telegram で LANSALIO に送られます。
msg.copied=Machine ID をコピーしました：
desc.LANSALIOGoldfish=リアルな 3D 金魚 (最大 5 匹) が演者の周りを泳ぎ、クリップの色になじみます。手を上げると驚いて逃げます。
desc.LANSALIOKoi=リアルな 3D 錦鯉 (最大 5 匹) が演者の周りを泳ぎ、クリップの色になじみます。手を上げると驚いて逃げます。
desc.LANSALIOClownfish=リアルな 3D カクレクマノミ (最大 5 匹) が演者の周りを泳ぎ、クリップの色になじみます。手を上げると驚いて逃げます。
desc.LANSALIOButterflyMonarch=オオカバマダラ (最大 8 匹) が演者の周りを舞い、夜のショー用のホタルも。手を上げるとさっと逃げます。
desc.LANSALIOButterflyBlue=青い蝶 (最大 8 匹) が演者の周りを舞い、夜のショー用のホタルも。手を上げるとさっと逃げます。
desc.LANSALIOButterflyPink=ピンクの蝶 (最大 8 匹) が演者の周りを舞い、夜のショー用のホタルも。手を上げるとさっと逃げます。
desc.LANSALIOButterflyWhite=白い蝶 (最大 8 匹) が演者の周りを舞い、夜のショー用のホタルも。手を上げるとさっと逃げます。
desc.LANSALIOButterfly=蝶 (最大 8 匹) が演者の周りを飛びます - モナーク、青、ピンク、白、ミックス、夜のショー用のホタル付き。手を上げると逃げていきます。
feat.b0=1 つのプラグインに 5 つのルック：モナーク、青、ピンク、白、ミックス
s.bundle=バンドル - {0} プラグイン、キー 1 つ
bnd.incl=含まれるもの：
msg.bundle.act=お使いのキーは {0} です - このPCで同時に有効化されました：\n\n{1}
msg.bundle.rem=このキーは {0} です。削除するとすべてのプラグインでこのPCが解放されます：\n\n{1}
msg.bundle.how={0} の使い方：\n\n1. バンドル内の任意のプラグインをインストール (DOWNLOAD / INSTALL)。\n2. バンドルキーで ACTIVATE。\n\nバンドル内のすべてのプラグインが一度に有効化されます。
desc.VJRBGRemover=Arena の中で人物の背景をライブで除去します。グリーンバック不要。
desc.LANSALIOPixelMapper=Advanced Output のスライスを読み取り、すべてのスライスにテスト用オーバーレイを描きます。
desc.LANSALIOCapture=ブラウザのウィンドウやモニターをキャプチャし、映像部分に自動でクロップします。
desc.LANSALIONoSignal=IMAG / LED 用テストパターン - カラーバー、グリッド、テストカード - NO SIGNAL 表示付き。
desc.LANSALIOSlideLine=画像や映像を、ポップが流れる無限にスライドする列に複製します。
feat.f1=リアルな 3D の魚が演者の周りを泳ぎます - 後ろにも前にも
feat.f2=手を上げると驚いて逃げ、また戻ってきます
feat.f3=Scene Tint：クリップの光と色を取り込みます
feat.f4=他の LANSALIO クリーチャーと重ねられます - AI は 1 つを共有 (負荷増なし)
feat.b1=蝶が演者の周りを舞います - 後ろにも前にも
feat.b2=手を上げたり振ったりすると、さっと逃げます
feat.b3=夜のショー用ホタルスイッチ (光る、最大 12 匹)
feat.b4=Scene Tint + 他の LANSALIO クリーチャーと 1 つの AI を共有

b.installed=インストール済み
b.update=アップデート
b.getfree=無料で入手
s.freeinst=無料 · インストール済み
free=無料
s.store=Gumroad で販売
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  アクティベーション不要 - Gumroad のダウンロードからファイルをインストール
s.noact=アクティベーション不要
s.loops=VJ ループパック
loops.long=VJ ループパック (Resolume 用動画)  ·  Windows & Mac  ·  インストールもアクティベーションも不要
f.free=無料
msg.freeinst={0} をインストールしました。無料です - ライセンスは不要です。\n\nResolume を起動 (または再起動) して使ってください。
m.uninstall=アンインストール (プラグインのファイルを削除)
b.uninstall=アンインストール
msg.uninst.ask={0} をアンインストールしますか？\n\nResolume の Extra Effects フォルダからファイルが削除されます。
msg.uninst.lic=ライセンスはこの PC に残ります - 再認証なしでいつでも再インストールできます。(別の PC でライセンスを使うには：••• > この PC から削除。)
msg.uninst.done={0} をアンインストールしました。\n\nResolume を再起動すると消えます。

[ko]
b.video=▶ 영상
m.video=영상 보기
sr.link=Windows를 재설치했거나 예전 PC를 잃어버렸나요?  내 모든 PC 해제
sr.title=내 모든 PC 해제
sr.text=Windows를 재설치했거나 예전 PC를 잃어버렸거나 고장 나서 제거를 먼저 누르지 못했나요? 여기에서 키의 모든 PC를 해제한 뒤 활성화를 누르세요.\n\n라이선스 키와 구매할 때 사용한 이메일이 필요합니다. 12개월에 2번까지 가능 - 그 후에는 도움말을 누르면 VJR이 해제해 드립니다.
sr.mail=이메일  (구매할 때 사용한 이메일)
sr.go=모든 PC 해제
sr.done={0} 키의 모든 PC가 해제되었습니다 (올해 남은 횟수 {1}번).\n\n이 PC에서 활성화를 누르세요.
sr.ask=키 + 구매 이메일로 이 키의 모든 PC를 지금 해제할까요?
blk.title=WINDOWS 보안 / 백신이 차단함
blk.text=Windows 보안 또는 백신이 LANSALIO TOOLKIT의 {0} 쓰기를 막았습니다.\n\n새 앱에서는 흔한 일입니다. 허용하려면:\n1. 설정 열기를 누르세요 (Windows 보안 > 랜섬웨어 방지).\n2. 제어된 폴더 액세스를 통해 앱 허용 > + 허용되는 앱 추가 > 최근에 차단된 앱 > LANSALIO TOOLKIT.exe\n   (다른 백신: LANSALIO TOOLKIT.exe와 Resolume의 Extra Effects 폴더를 예외에 추가)\n3. 다시 시도를 누르세요.
blk.install=플러그인(Resolume의 Extra Effects 폴더)
blk.lic=라이선스 파일
blk.dl=다운로드 파일
b.settings=설정 열기
b.retry=다시 시도
msg.update.now=지금 업데이트할까요? 자동으로 다운로드, 설치, 재시작합니다.
upd.dl=LANSALIO TOOLKIT {0} 다운로드 중 ...
upd.fail=업데이트를 설치할 수 없습니다:\n\n{0}\n\n변경된 것은 없습니다. 대신 다운로드 페이지가 열립니다.
b.remove=제거
tip.remove=이 PC에서 라이선스를 제거하여 다른 PC에서 활성화합니다
desc.LANSALIOMapper=Resolume Arena용 무료 LANSALIO 플러그인 (Wire). 원하는 만큼 지불하세요.
sub=Resolume Arena 용
help=도움말
actp=플러그인 활성화
tip.help=Telegram 도움말 - 실제 문제가 함께 전송됩니다
tip.ref=새로 고침
tip.lang=언어
f.all=전체
f.inst=설치됨
f.act=활성화됨
f.crea=크리처
f.tools=도구
f.loops=VJ 루프
b.install=설치
b.activate=활성화
b.activated=활성화됨
b.download=다운로드
b.demo=데모 받기
b.buy=구매
b.move=다른 PC로 이동
b.close=닫기
b.show=보기
b.hide=숨기기
b.copy=복사
b.tg=VJR에게 도움 요청 ...
b.import=라이선스 파일 가져오기 ...
b.free=이 PC 해제
b.cancel=취소
s.act=활성화됨
s.actni=활성화됨 · 설치 안 됨
s.trial=체험판
s.notinst=설치 안 됨
new=NEW
win=WINDOWS 전용
win.long=Windows 전용 (64비트)  ·  Resolume Arena / Avenue  ·  Mac 버전 없음
m.details=자세히...
m.activate=활성화...
m.remove=이 PC에서 제거 (라이선스 이동)
m.reinstall=폴더에서 설치 / 재설치...
m.dl.latest=최신 버전 다시 다운로드
m.dl.demo=데모 다시 다운로드
m.buy=구매
m.help={0} 도움말 (Telegram)
l.title=활성화
l.plugin=플러그인
l.key=라이선스 키  (Gumroad 영수증, 또는 VJR이 보낸 LANSALIO-XXXX 코드)
l.mail=이메일  (선택 - 지원용, 비워 두면 Gumroad 이메일)
l.offline=활성화에 도움이 필요하세요?
l.offtext=ACTIVATE가 안 되거나 이 PC에 인터넷이 없나요? 상황을 VJR에게 알려주세요 - 문제와 PC 정보가 함께 전송됩니다. 구매자 전용입니다.
l.needkey=오프라인 라이선스는 {0}을(를) 구매한 고객 전용입니다 - 무료 버전이 아닙니다.\n\n먼저 위에 Gumroad 영수증의 라이선스 키를 입력하세요.\n\n아직 키가 없나요? 지금 구매 페이지를 열까요?
ah.title=활성화 도움말
ah.q=어떤 상황인가요?
ah.r1=구매했지만 ACTIVATE에서 오류가 나요
ah.r2=VJR에게 직접 결제했어요(ABA / QR / 현금) - 라이선스 키가 없어요
ah.r3=이 PC에 인터넷이 없어요
ah.r4=Windows를 다시 설치했어요 / 예전 PC를 잃어버렸거나 고장 났어요
ah.r5=키가 아직 다른 PC에 있어요
ah.r6=기타
ah.more=추가 설명 (선택)
ah.free=DEMO는 무료입니다(워터마크 포함). 라이선스는 항상 구매가 필요합니다 - VJR이 모든 요청을 확인합니다.
ah.pay=Telegram 채팅에서 결제 스크린샷(ABA / QR)도 보내 주세요. VJR이 라이선스를 만들어 드립니다.
ah.reset=Windows를 다시 설치했거나 예전 PC를 잃어버렸나요? FREE ALL MY COMPUTERS로 키 + 구매 이메일만 있으면 바로 해결됩니다.\n\n지금 해볼까요?
ah.send=TELEGRAM으로 VJR에게 보내기
sp.title=LANSALIO 지원
sp.q=어떤 도움이 필요하세요?
sp.r1=활성화 / 라이선스
sp.r2=다운로드 / 설치
sp.r3=Resolume에서 플러그인이 작동하지 않아요
sp.r4=기타
sp.nobuy=Telegram 직접 지원은 플러그인을 구매한 고객 전용입니다.\n\n아직 구매 전인가요? 무료 DEMO(GET DEMO)와 영상을 보면 플러그인이 무엇을 하는지 알 수 있습니다.
sp.buyq=지금 구매 페이지를 열까요?
l.mid=MACHINE ID  (이 플러그인, 이 PC 전용)
l.st.act=이 PC에서 이미 활성화됨
l.st.trial=설치됨 - 체험판
l.st.none=아직 설치 안 됨 (먼저 활성화 가능)
k.title={0} 제거
k.cap=라이선스 키  (이 PC를 해제하는 데 필요)
d.ok=확인
d.yes=예
d.no=아니요
msg.badkey=라이선스 키 형식이 아닙니다.
msg.badkey.long=라이선스 키 형식이 아닙니다.\n\n키는 Gumroad 영수증에 있으며 다음 형식입니다\n   XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX\n(VJR이 보낸 경우 LANSALIO-XXXX-XXXX-XXXX).
msg.email={0}을(를) 구매할 때 사용한 이메일을 입력하세요.
msg.activated={0}이(가) 이 PC에 설치되고 활성화되어 있습니다.\n\n다른 PC로 옮기려면: ••• > 이 PC에서 제거.
msg.installed={0}이(가) Resolume에 설치되었습니다.\n\nResolume을 실행하세요 (또는 종료 후 다시 실행) - 플러그인은 시작할 때만 인식됩니다.
msg.wm=활성화하기 전까지 워터마크가 표시됩니다.
msg.running=Resolume이 실행 중입니다.\n\n먼저 Resolume을 종료하세요. 그렇지 않으면 플러그인 파일을 교체할 수 없습니다.\n\n그래도 시도할까요?
msg.remove.ask={0}을(를) 이 PC에서 제거할까요?\n\n이 PC에서는 체험판 (워터마크)으로 돌아가고, 키가 해제되어 다른 PC에서 활성화할 수 있습니다.\n\n(라이선스는 30일에 3번까지 다른 PC로 옮길 수 있습니다.)
msg.removed={0}이(가) 이 PC에서 제거되었습니다.\n\n키가 해제되었습니다: 다른 PC에서 LANSALIO TOOLKIT을 열고 같은 키로 활성화하세요.
msg.moves=30일 동안 남은 이동 횟수: {0} / {1}.
msg.limit={0}은(는) 지난 30일 동안 이미 다른 PC로 {1}번 옮겨졌습니다.\n\n다음 이동은 {2}부터 가능합니다. 이 PC에서는 계속 작동합니다.\n\nPC가 고장 나거나 도난당했나요? 예를 눌러 Telegram으로 VJR에게 문의하세요.
msg.notheld=서버에서 이 키는 이 PC에 연결되어 있지 않습니다 - 아무것도 해제되지 않았습니다.\n\n키가 틀렸나요? 아니요를 누르고 이 PC를 활성화한 키를 사용하세요.\n\n그래도 이 PC에서 {0}을(를) 제거할까요?
msg.update=LANSALIO TOOLKIT {0} 버전이 나왔습니다 (현재 {1}).
msg.update.q=지금 다운로드할까요?
msg.new=새로운 기능:
msg.stuck=여전히 안 되나요? 도움말을 누르면 실제 문제가 Telegram으로 VJR에게 전송됩니다.
msg.copied=Machine ID 복사됨:
desc.LANSALIOGoldfish=실감 나는 3D 금붕어 (최대 5마리)가 공연자 주위를 헤엄치며 클립의 색을 입습니다. 손을 들면 놀라서 달아납니다.
desc.LANSALIOKoi=실감 나는 3D 비단잉어 (최대 5마리)가 공연자 주위를 헤엄치며 클립의 색을 입습니다. 손을 들면 놀라서 달아납니다.
desc.LANSALIOClownfish=실감 나는 3D 흰동가리 (최대 5마리)가 공연자 주위를 헤엄치며 클립의 색을 입습니다. 손을 들면 놀라서 달아납니다.
desc.LANSALIOButterflyMonarch=제왕나비 (최대 8마리)가 공연자 주위를 날고, 야간 공연용 반딧불이도 있습니다. 손을 들면 날아갑니다.
desc.LANSALIOButterflyBlue=파란 나비 (최대 8마리)가 공연자 주위를 날고, 야간 공연용 반딧불이도 있습니다. 손을 들면 날아갑니다.
desc.LANSALIOButterflyPink=분홍 나비 (최대 8마리)가 공연자 주위를 날고, 야간 공연용 반딧불이도 있습니다. 손을 들면 날아갑니다.
desc.LANSALIOButterflyWhite=흰 나비 (최대 8마리)가 공연자 주위를 날고, 야간 공연용 반딧불이도 있습니다. 손을 들면 날아갑니다.
desc.LANSALIOButterfly=나비 (최대 8마리)가 공연자 주위를 날아다닙니다 - 모나크, 파랑, 분홍, 하양 또는 혼합, + 야간 공연용 반딧불이. 손을 들면 날아가 버립니다.
feat.b0=플러그인 하나에 5가지 룩: 모나크, 파랑, 분홍, 하양 또는 혼합
s.bundle=번들 - 플러그인 {0}개, 키 하나
bnd.incl=포함:
msg.bundle.act=키는 {0}입니다 - 이 컴퓨터에서 함께 활성화됨:\n\n{1}
msg.bundle.rem=이 키는 {0}입니다. 제거하면 모든 플러그인에 대해 이 컴퓨터가 해제됩니다:\n\n{1}
msg.bundle.how={0} 사용 방법:\n\n1. 번들의 아무 플러그인이나 설치 (DOWNLOAD / INSTALL).\n2. 번들 키로 ACTIVATE.\n\n번들의 모든 플러그인이 한 번에 활성화됩니다.
desc.VJRBGRemover=Arena 안에서 인물 뒤의 배경을 실시간으로 제거합니다. 그린 스크린 필요 없음.
desc.LANSALIOPixelMapper=Advanced Output 슬라이스를 읽고 모든 슬라이스에 테스트 오버레이를 그립니다.
desc.LANSALIOCapture=브라우저 창이나 모니터를 캡처하고 영상 영역에 맞게 자동으로 자릅니다.
desc.LANSALIONoSignal=IMAG 및 LED 테스트 패턴 - 컬러 바, 그리드, 테스트 카드 - NO SIGNAL 문구 포함.
desc.LANSALIOSlideLine=이미지나 영상을 팝 효과가 지나가는 끝없는 슬라이드 줄로 복제합니다.
feat.f1=실감 나는 3D 물고기가 공연자 주위를 헤엄칩니다 - 뒤에서도 앞에서도
feat.f2=손을 들면 놀라서 달아났다가 다시 돌아옵니다
feat.f3=Scene Tint: 클립의 빛과 색을 입습니다
feat.f4=다른 LANSALIO 크리처와 함께 사용 - 하나의 AI를 공유 (추가 부하 없음)
feat.b1=나비가 공연자 주위를 납니다 - 뒤에서도 앞에서도
feat.b2=손을 들거나 흔들면 날아갑니다
feat.b3=야간 공연용 반딧불이 스위치 (빛남, 최대 12마리)
feat.b4=Scene Tint + 다른 LANSALIO 크리처와 하나의 AI 공유
b.installed=설치됨
b.update=업데이트
b.getfree=무료 받기
s.freeinst=무료 · 설치됨
free=무료
s.store=Gumroad에서 판매
winmac=WINDOWS & MAC
winmac.long=Windows & Mac  ·  Resolume Arena / Avenue  ·  활성화 필요 없음 - Gumroad 다운로드의 파일을 설치
s.noact=활성화 필요 없음
s.loops=VJ 루프 팩
loops.long=VJ 루프 팩 (Resolume용 영상)  ·  Windows & Mac  ·  설치·활성화 필요 없음
f.free=무료
msg.freeinst={0}이(가) 설치되었습니다. 무료 플러그인 - 라이선스가 필요 없습니다.\n\nResolume을 실행 (또는 재실행)하면 사용할 수 있습니다.
m.uninstall=제거 (플러그인 파일 삭제)
b.uninstall=제거
msg.uninst.ask={0}을(를) 제거할까요?\n\nResolume의 Extra Effects 폴더에서 파일이 삭제됩니다.
msg.uninst.lic=라이선스는 이 PC에 그대로 남아 있습니다 - 다시 활성화하지 않고 언제든 재설치할 수 있습니다. (다른 PC에서 라이선스를 쓰려면: ••• > 이 PC에서 제거.)
msg.uninst.done={0}이(가) 제거되었습니다.\n\nResolume을 다시 시작하면 사라집니다.
";

        /// <summary>
        /// Parsed table. The outer key is the language code from a "[code]" header, and the inner
        /// map goes from key to text, with the backslash-n escapes already turned into line breaks.
        /// It stays null until the first Load call, and Load uses that null as its only "not parsed
        /// yet" marker.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> tab;
        /// <summary>
        /// Filled only from the English section and only for keys beginning with "desc." or
        /// "feat."; Product is the only reader.
        /// </summary>
        private static Dictionary<string, string> enToKey;// English text -> catalogue key (so an English catalogue text can find its translation)

        /// <summary>
        /// Parses Data once into tab and enToKey. Get and Product both call it first, so callers of
        /// T, Product or the formatted T never need to call it themselves. After the first run both
        /// maps are kept for the life of the process, and since Data is a constant there is nothing
        /// to reload or invalidate.
        /// </summary>
        static void Load()
        {
            // Guard that makes repeated calls free: once tab exists, parsing is over and the
            // method returns at once. tab is assigned below before its sections are filled, so
            // this single null test is the whole record of whether parsing has begun.
            if (tab != null) return;
            // Built with the default ordinal comparer, so language codes and keys are
            // case-sensitive. A lookup for "B.Install" would not find "b.install" and would fall
            // through to returning the key.
            tab = new Dictionary<string, Dictionary<string, string>>();
            // Created together with tab, so Product can read it without a null check once Load has
            // run, even if the English section were absent and the map stayed empty.
            enToKey = new Dictionary<string, string>();
            // Points at the section currently being filled. It starts null, so any key=text lines
            // that come before the first "[code]" header are skipped by the check further down
            // instead of landing in some language.
            Dictionary<string, string> cur = null;
            // Splits on '\n' only. The verbatim literal begins with a line break right after the
            // opening quote, so the first piece is an empty string and is skipped like any other
            // blank line.
            foreach (string raw in Data.Split('\n'))
            {
                // Removes a trailing '\r' in case the source file was saved with CRLF endings,
                // which a verbatim literal keeps as they are. Without this, every text would end
                // in a stray carriage return, and a header read as "[de]\r" would fail the
                // EndsWith("]") test and never open its section. Leading spaces are not removed.
                string line = raw.TrimEnd('\r');
                // Blank lines separate blocks in Data and lines beginning with "#" act as
                // comments; both are ignored. Only the first character is tested, so a '#' later
                // in a text is kept, but no key can begin with '#'.
                if (line.Length == 0 || line.StartsWith("#")) continue;
                // A line whose first character is '[' and whose last is ']' opens a language
                // section, e.g. "[de]". Leading spaces or text after the bracket make it an
                // ordinary line, which is then handled as key=text or dropped.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Strips the two brackets: "[zh]" gives "zh". The name is not trimmed, so "[
                    // zh ]" would create a separate section " zh " that no code in All ever
                    // selects.
                    string c = line.Substring(1, line.Length - 2);
                    // A header seen a second time reopens the existing dictionary instead of
                    // replacing it, so one language may be spread over several blocks. Keys in a
                    // later block overwrite earlier ones with the same name.
                    if (!tab.TryGetValue(c, out cur)) { cur = new Dictionary<string, string>(); tab[c] = cur; }
                    continue;
                }
                // Only the first '=' splits key from text, so a text may itself contain '='
                // characters. For "d.ok=OK", eq is 4, giving key "d.ok" and text "OK".
                int eq = line.IndexOf('=');
                // eq < 1 rejects lines with no '=' at all (eq is -1) and lines starting with '='
                // (eq is 0, an empty key). cur == null rejects anything before the first section
                // header. Such lines are dropped silently, so a typo in Data only shows up later
                // as a text that falls back to English or to the bare key.
                if (eq < 1 || cur == null) continue;
                // The key is trimmed but the text is not, so spaces after '=' stay part of the
                // text. The two-character sequence backslash-n becomes a real CRLF break: "A\n\nB"
                // turns into three lines (A, a blank line, B) in a message box. A key repeated
                // within the same language keeps the later text.
                cur[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\r\n");
            }
            // English records the descriptions, so they point back to their keys (desc.X, feat.X) as well
            Dictionary<string, string> e;
            // Only English description and feature texts get a reverse entry, because Product
            // receives those as plain English. For example, the English text of desc.LANSALIOKoi
            // maps back to "desc.LANSALIOKoi". If two such keys share the same English text, the
            // one later in Data owns it.
            if (tab.TryGetValue("en", out e))
                foreach (var kv in e)
                    if (kv.Key.StartsWith("desc.") || kv.Key.StartsWith("feat.")) enToKey[kv.Value] = kv.Key;
        }

        /// <summary>
        /// Single-language lookup with no fallback. It returns the text for key k in language code,
        /// or null when that language has no section or lacks the key. T and Product build their
        /// fallbacks on this null.
        /// </summary>
        private static string Get(string code, string k)
        {
            // Parsing is triggered here, so the first text request of the process pays for
            // splitting the whole of Data; every later call is two dictionary reads.
            Load();
            Dictionary<string, string> t; string s;
            // The || short-circuits, so t is never touched when the language is absent. A key
            // present with an empty text returns "" rather than null, so it does not fall back to
            // English; an empty line such as "new=" would show nothing.
            if (!tab.TryGetValue(code, out t) || !t.TryGetValue(k, out s)) return null;
            return s;
        }

        /// <summary>A text by its catalogue key.</summary>
        public static string T(string k)
        {
            // Tries the current language first. A null here means either Cur has no section or
            // that section lacks the key.
            string s = Get(Cur, k);
            // Fallback chain: current language, then English, then the key itself. With Cur set to
            // "ko", T("d.ok") gives the Korean text. A key present only in English returns the
            // English text. T("no.such") returns "no.such", so a missing text is visible on screen
            // instead of blank. The result is never null for a non-null key.
            return s != null ? s : (Get("en", k) ?? k);
        }

        /// <summary>{0} {1} parts.</summary>
        public static string T(string k, params object[] a)
        {
            // Formats the fallback-resolved template with the arguments. If the text names a
            // placeholder beyond the arguments supplied, or has unbalanced braces, string.Format
            // throws FormatException and the unformatted template, braces included, is returned
            // instead, so a faulty translation cannot crash a dialog. In English, T("msg.moves",
            // 2, 3) gives "Moves left in the next 30 days: 2 of 3.". Extra arguments beyond the
            // placeholders are ignored by string.Format.
            try { return string.Format(T(k), a); } catch (FormatException) { return T(k); }
        }

        /// <summary>Plugin catalogue text (description, feature bullet) is written in English at the source. Translate it
        /// to the current language; an unknown plugin or English passes through unchanged.</summary>
        public static string Product(string english)
        {
            // Needed here because enToKey is read directly below and not through Get, which would
            // otherwise be the first thing to trigger parsing.
            Load();
            // Receives the catalog key that owns the English text, for example "feat.f3".
            string key;
            // Three cases return the input untouched. English is already the source language; null
            // or "" has nothing to translate; and a text missing from enToKey is a sentence the
            // table does not know. Matching is exact and case-sensitive, so an extra space or full
            // stop in the incoming English means no match and the English stays on screen.
            if (Cur == "en" || string.IsNullOrEmpty(english) || !enToKey.TryGetValue(english, out key)) return english;
            // Looks the key up in the current language only. With Cur set to "fr", "Raise a hand
            // and they startle away, then glide back" maps to "feat.f2" and comes back as "Levez
            // la main et ils s'enfuient, puis reviennent en glissant". If the language lacks the
            // key, the English input is returned, which equals the English entry, so the result
            // matches what T would give.
            string s = Get(Cur, key);
            return s != null ? s : english;
        }

        // ---------------- fonts ----------------
        static HashSet<string> installed;
        /// <summary>
        /// Reports whether a font family with this name, case ignored, is installed. The list is
        /// read once, on the first call, and kept for the rest of the process, so a font installed
        /// while the app runs is not seen until it restarts.
        /// </summary>
        static bool Has(string fam)
        {
            // Lazy fill: the set stays null until the first font request, so enumerating system
            // fonts costs nothing if no font is ever asked for.
            if (installed == null)
            {
                // OrdinalIgnoreCase lets a candidate written as "khmer ui" still match an
                // installed "Khmer UI".
                installed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                // Adds every installed family name, then disposes the InstalledFontCollection at
                // once. Any exception is swallowed and leaves the set empty or partly filled. Has
                // then answers false for the missing names and First falls back to Segoe UI, so
                // reading the font list never throws out of here.
                try { using (var fc = new InstalledFontCollection()) foreach (var ff in fc.Families) installed.Add(ff.Name); } catch { }
            }
            return installed.Contains(fam);
        }
        /// <summary>
        /// Tries the candidates in the order given and returns the first one Has reports installed,
        /// so the order expresses preference. First("Malgun Gothic", "Gulim") gives "Gulim" on a
        /// system that has Gulim but not Malgun Gothic. If none is installed, or the font list
        /// could not be read, it returns "Segoe UI" without checking that face.
        /// </summary>
        static string First(params string[] f) { foreach (var s in f) if (Has(s)) return s; return "Segoe UI"; }

        // Segoe UI has no Khmer / Chinese / Japanese / Korean glyphs, so those scripts get their own faces (if installed)
        public static Font F(float size, bool semi, FontStyle st)
        {
            // Scaling happens before the face is chosen and whichever face is found. A 10 pt Khmer
            // request becomes 12 pt even when First falls back to Segoe UI, and a 10 pt Chinese,
            // Japanese or Korean request becomes 10.6 pt. Every other language keeps the size
            // asked for.
            if (Cur == "km") size = size * 1.20f;                        // Khmer and CJK glyphs are smaller at the same point size
            else if (Cur == "zh" || Cur == "ja" || Cur == "ko") size = size * 1.06f;
            // One branch per script that needs its own face; every other code, including an
            // unknown one, takes the default branch. Each call returns a new Font that the caller
            // owns and must dispose.
            switch (Cur)
            {
                // Khmer: the first installed of three faces. semi is expressed by adding Bold to
                // whatever style was asked for, so Italic becomes Bold and Italic.
                case "km": { string fam = First("Khmer UI", "Leelawadee UI", "Khmer OS System"); return new Font(fam, size, semi ? st | FontStyle.Bold : st); }
                // Chinese (Simplified) follows the same pattern: YaHei UI first, then YaHei, then
                // SimHei, and Segoe UI when none is installed. semi again adds Bold to the
                // requested style.
                case "zh": { string fam = First("Microsoft YaHei UI", "Microsoft YaHei", "SimHei"); return new Font(fam, size, semi ? st | FontStyle.Bold : st); }
                // Japanese is the one branch with a separate semibold face. When semi is set and
                // "Yu Gothic UI Semibold" is installed, that face is used with the style unchanged
                // and no Bold added. Otherwise the ordinary Yu Gothic UI / Meiryo UI / MS UI
                // Gothic choice applies, with Bold standing in for semi as in the other CJK
                // branches.
                case "ja": { if (semi && Has("Yu Gothic UI Semibold")) return new Font("Yu Gothic UI Semibold", size, st); string fam = First("Yu Gothic UI", "Meiryo UI", "MS UI Gothic"); return new Font(fam, size, semi ? st | FontStyle.Bold : st); }
                // Korean: Malgun Gothic, else Gulim, else Segoe UI; semi again adds Bold.
                case "ko": { string fam = First("Malgun Gothic", "Gulim"); return new Font(fam, size, semi ? st | FontStyle.Bold : st); }
                // Covers en, es, vi, pt, fr, de, ru, id and any unknown code. semi picks the
                // separate "Segoe UI Semibold" face instead of adding Bold, so the style passed in
                // is used as is. These two names are not checked with Has.
                default: return semi ? new Font("Segoe UI Semibold", size, st) : new Font("Segoe UI", size, st);
            }
        }

        /// <summary>The current font family, whatever face F() picks - so painted controls can match it.</summary>
        public static string Family { get { using (var f = F(9, false, FontStyle.Regular)) return f.Name; } }

        /// <summary>A font for a chosen language without changing the current one - used to preview each language in its own script.</summary>
        public static Font FontFor(string code, float size)
        {
            // Borrows Cur: it saves the current code and sets the requested one so F picks that
            // script's face and size, then restores it. FontFor("ja", 10) returns a 10.6 pt
            // regular Japanese face even while Cur is "en", and Cur is "en" again afterwards. For
            // the length of the call, anything else reading Cur sees the previewed code.
            string save = Cur; Cur = code;
            // finally restores the saved code even if creating the font throws, so a failed
            // preview cannot leave the whole interface switched to another language. The returned
            // font belongs to the caller.
            try { return F(size, false, FontStyle.Regular); }
            finally { Cur = save; }
        }
    }
}
