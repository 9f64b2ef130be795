/*
 * Builds a licence dialog where the user picks a plugin, enters a key and email, and activates
 * online, imports a licence file, or asks for help; a second, separate dialog picks a support
 * topic. The constructor lays controls out top to bottom with a running y offset, then wires
 * handlers that each read the current plugin from prod. Sync is the shared refresh: it masks or
 * shows the machine id, reloads the stored key and recomputes the status label. It runs after
 * selection changes, self-resets, imports and activation attempts. SupportWindow.Ask shows a modal
 * topic chooser and returns the chosen index along with a one-line note.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace QuadaNex
{
    class LicenceWindow : Form
    {
        PluginCombo prod;
        TextBox key, mail;
        Label idText = new Label(), state;
        HubForm hub;
        /// <summary>
        /// Whether the machine id is shown unmasked. SHOW toggles it and Sync reads it, so the
        /// choice carries over when another plugin is selected.
        /// </summary>
        bool showId;
        /// <summary>
        /// Code of the plugin whose stored key was last put in the key box. Sync compares against
        /// it to tell a new selection from a plain refresh.
        /// </summary>
        string keyOf;

        public LicenceWindow(List<Item> items, Item preset, HubForm owner)
        {
            HandleCreated += delegate { Dark.Scrolls(this); };
            hub = owner;
            AutoScaleMode = AutoScaleMode.None;
            Text = Ui.T("l.title");
            FormBorderStyle = FormBorderStyle.FixedDialog; MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent; ShowInTaskbar=false; BackColor=Ui.Bg; ForeColor=Ui.Txt;
            Font = Ui.F(9.5f);
            HandleCreated += delegate { Dark.TitleBar(this); };

            // x is the left margin, W the content width and y the top of the next row. Each added
            // row moves y down, and the final y sets ClientSize at the end, so rows must be added
            // in display order.
            int x = Ui.S(26), W = Ui.S(468), y = Ui.S(20);
            { Label l = new Label { Text=Ui.T("actp"),  AutoSize=true, Location=new System.Drawing.Point(x,y), Font=Ui.F(14,false,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic), ForeColor=Ui.Txt }; Controls.Add(l); y+=Ui.S(42); }
            // Places a small dim caption at the current y and moves y down 20 units, so the field
            // added next sits right under its caption.
            Func<string,Label> lab = delegate(string t){ Label l = new Label { Text=t, AutoSize=true, Location=new System.Drawing.Point(x,y), ForeColor=Ui.Dim, Font=Ui.F(8.5f,true)}; Controls.Add(l); y+=Ui.S(20); return l; };
            Action<TextBox,bool> styleBox = delegate(TextBox tb, bool mono) { tb.BackColor=Ui.Field; tb.ForeColor=Ui.Txt; tb.BorderStyle=BorderStyle.FixedSingle; tb.Font = mono ? new System.Drawing.Font("Consolas", 12.5f, System.Drawing.FontStyle.Bold) : Ui.F(10.5f); };

            lab(Ui.T("l.plugin"));
            // The status label is created here but placed on the next line, after y has moved past
            // the combo, so it sits just below it. Its text comes from Sync.
            prod = new PluginCombo(items); prod.SetBounds(x,y,W,Ui.S(34)); Controls.Add(prod); state = new Label { AutoSize=true, Font=Ui.F(8.5f,false,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic) }; Controls.Add(state); y+=Ui.S(40);
            state.Location = new System.Drawing.Point(x, y-Ui.S(2)); y+=Ui.S(20);

            lab(Ui.T("l.key"));
            // Upper-case casing means typed keys reach NormCode already capitalised.
            key = new TextBox(); styleBox(key,true); key.CharacterCasing=CharacterCasing.Upper; key.SetBounds(x,y,W,Ui.S(32)); Controls.Add(key); y+=Ui.S(44);

            lab(Ui.T("l.mail"));
            // Prefilled with the email saved in Store.
            mail = new TextBox(); styleBox(mail,false); mail.SetBounds(x,y,W,Ui.S(30)); mail.Text=Store.Get("email"); Controls.Add(mail); y+=Ui.S(48);

            // The machine id that activation sends for the selected plugin; Sync keeps it masked
            // until SHOW, and COPY hands it over for a support request.
            lab(Ui.T("l.mid"));
            idText.AutoSize=false; idText.Font=new System.Drawing.Font("Consolas", 11.5f, System.Drawing.FontStyle.Bold); idText.ForeColor=Ui.Txt; idText.TextAlign=System.Drawing.ContentAlignment.MiddleLeft; idText.SetBounds(x,y,W-Ui.S(200),Ui.S(30)); Controls.Add(idText);
            Pill showB = Ui.Btn(Ui.T("b.show"),Ui.Dim,false); showB.SetBounds(x+W-Ui.S(192),y,Ui.S(92),Ui.S(30)); Controls.Add(showB);
            Pill copyB = Ui.Btn(Ui.T("b.copy"),Ui.Azure,false); copyB.SetBounds(x+W-Ui.S(92),y,Ui.S(92),Ui.S(30)); Controls.Add(copyB); y+=Ui.S(44);
            // Not through Sync: only the id row changes.
            showB.Click += delegate { Item cur = prod.Sel; if (cur == null) return; showId = !showId; showB.Text = Ui.T(showId ? "b.hide" : "b.show"); idText.Text = showId ? Lic.MachineFor(cur.Code) : "XXXX-XXXX-XXXX-XXXX"; };
            // Copies the unmasked id whatever the SHOW state. A clipboard failure is swallowed,
            // and the message still shows the id so it can be copied by hand.
            copyB.Click += delegate { Item cur = prod.Sel; if (cur == null) return; string m = Lic.MachineFor(cur.Code); try { Clipboard.SetText(m); } catch (Exception) { } Dark.Msg(Ui.T("msg.copied") + "\r\n\r\n" + m, "LANSALIO TOOLKIT"); };

            Pill act = Ui.Btn(Ui.T("b.activate"),Ui.Emerald,true); act.Font = Ui.F(11,true); act.SetBounds(x,y,W,Ui.S(42)); Controls.Add(act); y+=Ui.S(50);
            LinkLabel link = new LinkLabel { Text=Ui.T("sr.link"), AutoSize=false, Location=new System.Drawing.Point(x,y), Size=new System.Drawing.Size(W,Ui.S(22)), LinkColor=Ui.Azure, ActiveLinkColor=Ui.Txt, Font=Ui.F(8.5f), TextAlign=System.Drawing.ContentAlignment.MiddleCenter }; Controls.Add(link); y+=Ui.S(32);
            // The dialog refreshes only when SelfResetPrompt.Ask returns true. The key and email
            // passed in are the ones currently typed.
            link.LinkClicked += delegate { Item cur = prod.Sel; if (cur != null && SelfResetPrompt.Ask(this, hub, cur, Lic.NormCode(key.Text), (mail.Text??"").Trim())) Sync(); };
            Controls.Add(new Label { BackColor=Ui.Line, Location=new System.Drawing.Point(x,y), Size=new System.Drawing.Size(W,1) }); y+=Ui.S(14);
            Controls.Add(new Label { Text=Ui.T("l.offline"), AutoSize=true, Location=new System.Drawing.Point(x,y), Font=Ui.F(9.5f,true), ForeColor=Ui.Amber }); y+=Ui.S(22);
            System.Drawing.Font fOff = Ui.F(8.5f);
            // Measures the wrapped offline text at width W, with 2000 as the height bound, so the
            // label is tall enough and the rows after it start below the text.
            int offH = TextRenderer.MeasureText(Ui.T("l.offtext"), fOff, new System.Drawing.Size(W, 2000), TextFormatFlags.WordBreak).Height + Ui.S(4);
            Controls.Add(new Label { Text=Ui.T("l.offtext"), AutoSize=false, Size=new System.Drawing.Size(W,offH), Location=new System.Drawing.Point(x,y), ForeColor=Ui.Dim, Font=fOff }); y+=offH+Ui.S(6);

            Pill tgBtn = Ui.Btn(Ui.T("b.tg"),Ui.Azure,false); tgBtn.SetBounds(x,y,W,Ui.S(32)); tgBtn.Font=Ui.F(9,true); Controls.Add(tgBtn); y+=Ui.S(42);
            Pill imp = Ui.Btn(Ui.T("b.import"),Ui.Green,false); imp.SetBounds(x,y,Ui.S(290),Ui.S(36));
            Pill close = Ui.Btn(Ui.T("b.close"),Ui.Dim,false); close.SetBounds(x+W-Ui.S(110),y,Ui.S(110),Ui.S(36)); close.DialogResult=DialogResult.Cancel;
            Controls.Add(imp); Controls.Add(close);
            // Enter runs activation, and Escape closes the dialog with Cancel.
            CancelButton=close; AcceptButton=act;
            // y now marks the top of the import and close row, which is 36 tall; the extra 58
            // covers that row plus a bottom margin.
            ClientSize=new System.Drawing.Size(W+2*x, y+Ui.S(58));

            prod.SelectedIndexChanged += delegate { Sync(); };
            // Sync runs once here so the id, key and status are filled before the dialog shows,
            // whether or not Select raised the change event.
            prod.Select(preset); Sync();

            /* guide the user to the right fix for what went wrong, keeping the key they just typed */
            tgBtn.Click += delegate
            {
                Item it = prod.Sel;
                if (it == null) return;
                string k = Lic.NormCode(key.Text);
                string em = (mail.Text??"").Trim();
                int fix = ActivationHelp.Ask(this, it, k, em);
                // FocusKey sends the user back to retype the key; TryReset runs the self-reset.
                // Any other value does nothing.
                if (fix == ActivationHelp.FocusKey) { key.Focus(); return; }
                if (fix == ActivationHelp.TryReset && SelfResetPrompt.Ask(this, hub, it, k, em)) Sync();
            };

            imp.Click += delegate {
                using (OpenFileDialog dlg = new OpenFileDialog { Title="Import a LANSALIO licence file", Filter="LANSALIO licence (*.lic)|*.lic|All files|*.*" })
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    // ImportLicence reports through msg. An empty msg shows nothing, and otherwise
                    // the message is shown with !ok passed along to mark a failure.
                    string msg; bool ok = hub.ImportLicence(dlg.FileName, out msg);
                    if (msg.Length > 0) Dark.Msg(msg, "LANSALIO TOOLKIT", MessageBoxButtons.OK, !ok);
                    Sync();
                    // Only a successful import closes the dialog with OK; after a failure it stays
                    // open with refreshed status.
                    if (ok) DialogResult = DialogResult.OK;
                }
            };

            act.Click += delegate
            {
                Item pl = prod.Sel; string k=Lic.NormCode(key.Text), em=(mail.Text??"").Trim();
                // The key format is checked before anything is sent. An empty email is allowed,
                // but a non-empty one must pass ValidEmail.
                if (!Lic.ValidCode(k)) { Dark.Msg(Ui.T("msg.badkey.long"), "LANSALIO TOOLKIT", MessageBoxButtons.OK, true); key.Focus(); return; }
                if (em.Length>0 && !Lic.ValidEmail(em)) { Dark.Msg(Lang.T("msg.email", pl.Name), "LANSALIO TOOLKIT", MessageBoxButtons.OK, true); mail.Focus(); return; }
                string msg; bool ok = hub.Activate(pl, k, em, out msg);
                /* machine limit reached: offer a self-reset, then try again */
                if (!ok && msg.Contains("FREE ALL MY COMPUTERS") && Dark.Ask(msg + "\r\n\r\n" + Ui.T("sr.ask"), "LANSALIO TOOLKIT")
                    && SelfResetPrompt.Ask(this, hub, pl, k, em))
                    ok = hub.Activate(pl, k, em, out msg);
                else if (!ok && msg.Contains("FREE ALL MY COMPUTERS"))
                    msg = "";
                // If the user declined the self-reset, msg was cleared above and nothing more
                // shows. Otherwise the result of the last Activate call is shown.
                if (msg.Length>0) Dark.Msg(msg, "LANSALIO TOOLKIT", MessageBoxButtons.OK, !ok);
                // Sync runs whether or not activation succeeded, so the status label and key box
                // reflect the outcome; only success closes the dialog.
                Sync(); if (ok) DialogResult = DialogResult.OK;
            };
        }

        void Sync()
        {
            // Without a selected plugin there is nothing to refresh.
            Item it = prod.Sel; if (it == null) return;
            string m = Lic.MachineFor(it.Code);
            idText.Text = showId ? m : "XXXX-XXXX-XXXX-XXXX";
            // A newly selected plugin puts its stored key in the key box. Later calls, after a
            // self-reset or import, keep the key being typed unless it is the stored one, which
            // then shows in its normal form.
            string stored = Store.Get("key."+it.Code);
            // Example: moving from plugin A to plugin B loads B's stored key even if the box held
            // A's. Staying on B, a typed key that normalises differently from the stored one is
            // kept.
            if (it.Code != keyOf || Lic.NormCode(key.Text) == stored) key.Text = stored;
            // Set after the comparison, so the next call treats this plugin as current.
            keyOf = it.Code;
            // Active means that at least one live licence file for this plugin passes VerifyFile.
            bool act = System.Linq.Enumerable.Any(Lic.LiveLicences(it.Code), delegate (string p) { return Lic.VerifyFile(p, it.Code); });
            // Three states follow: active (green), otherwise trial if the plugin is installed
            // (amber), otherwise none (dim).
            state.Text = Ui.T(act ? "l.st.act" : Installer.IsInstalled(it) ? "l.st.trial" : "l.st.none");
            state.ForeColor = act ? Ui.Green : Installer.IsInstalled(it) ? Ui.Amber : Ui.Dim;
        }
    }

    /// <summary>
    /// Modal support-topic picker. It returns the index of the chosen topic, or -1 when cancelled,
    /// and puts the free-text note in details.
    /// </summary>
    static class SupportWindow
    {
        /// <summary>
        /// Only its Length is read here, to decide how many radio rows to build; the row labels
        /// come from the Ui.T keys sp.r1 onward.
        /// </summary>
        public static readonly string[] Topic = { "Activation / licence", "Download / install", "The plugin does not work in Resolume", "Something else" };

        public static int Ask(IWin32Window owner, Item about, out string details)
        {
            // Set first so the cancel path leaves details empty rather than unassigned.
            details = "";
            // The using block disposes the form and its controls once ShowDialog has returned.
            using (Form f = new Form { Text="LANSALIO TOOLKIT" + (about!=null?" - "+about.Name:""), FormBorderStyle=FormBorderStyle.FixedDialog, MaximizeBox=false, MinimizeBox=false, StartPosition=FormStartPosition.CenterParent, ShowInTaskbar=false, BackColor=Ui.Bg, ForeColor=Ui.Txt, AutoScaleMode=AutoScaleMode.None, Font=Ui.F(10) })
            {
                f.HandleCreated += delegate { Dark.TitleBar(f); };
                int x = Ui.S(24), W = Ui.S(440), y = Ui.S(18);
                f.Controls.Add(new Label { Text = Ui.T("sp.title"), AutoSize = false, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(W, Ui.S(30)), Font = Ui.F(13, true) });
                y += Ui.S(38);
                f.Controls.Add(new Label { Text = Ui.T("sp.q"), AutoSize=true, Location=new System.Drawing.Point(x,y), ForeColor=Ui.Dim, Font=Ui.F(9,true)});
                y += Ui.S(24);
                /* topic choices, wrapped so a taller language string cannot overlap the next one */
                RadioButton[] rb = new RadioButton[Topic.Length];
                for (int i = 0; i < Topic.Length; i++)
                {
                    string topic = Ui.T("sp.r" + (i + 1));
                    // Each row is at least 26 units tall, or the wrapped text height at width W
                    // minus 24, plus 6, when that is larger.
                    int rbH = Math.Max(Ui.S(26), TextRenderer.MeasureText(topic, Ui.F(10), new System.Drawing.Size(W - Ui.S(24), 2000), TextFormatFlags.WordBreak).Height + Ui.S(6));
                    rb[i] = new RadioButton { Text = topic, AutoSize = false, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(W, rbH), ForeColor=Ui.Txt };
                    f.Controls.Add(rb[i]);
                    y += rbH + Ui.S(2);
                }

                y += Ui.S(8);
                f.Controls.Add(new Label { Text=Ui.T("ah.more"), AutoSize=true, Location=new System.Drawing.Point(x,y), ForeColor=Ui.Dim, Font=Ui.F(8.5f,true)}); y+=Ui.S(20);
                TextBox note=new TextBox { Multiline=true, Location=new System.Drawing.Point(x,y), Size=new System.Drawing.Size(W,Ui.S(60)), BackColor=Ui.Field, ForeColor=Ui.Txt, BorderStyle=BorderStyle.FixedSingle, Font=Ui.F(10) };
                f.Controls.Add(note); y+=Ui.S(72);

                Pill send=Ui.Btn(Ui.T("ah.send"),Ui.Azure,true); send.SetBounds(x,y,W-Ui.S(120),Ui.S(40)); send.Font=Ui.F(10,true);
                Pill cancel=Ui.Btn(Ui.T("b.cancel"),Ui.Dim,false); cancel.SetBounds(x+W-Ui.S(110),y,Ui.S(110),Ui.S(40)); cancel.DialogResult=DialogResult.Cancel;
                f.Controls.Add(send); f.Controls.Add(cancel);
                f.CancelButton=cancel; f.ClientSize=new System.Drawing.Size(W+2*x,y+Ui.S(58));

                int sel=-1;
                // Send with no topic checked focuses the first radio and keeps the dialog open.
                // Otherwise sel holds the checked index, for example 2 for the third row.
                send.Click += delegate { sel = Array.FindIndex(rb, delegate(RadioButton r){return r.Checked;}); if (sel < 0) { rb[0].Focus(); return; } f.DialogResult = DialogResult.OK; };

                // The close box or Cancel returns -1, and details stays empty.
                if (f.ShowDialog(owner) != DialogResult.OK) return -1;
                // Line breaks in the note become spaces, so details is a single line.
                details = (note.Text ?? "").Replace("\r\n", " ").Trim();
                return sel;
            }
        }
    }
}
