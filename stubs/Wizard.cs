// Stand-in for Telerik UI for WinForms: RadWizard and its pages. It shows the selected page's
// Title and Header above its ContentArea panel, with Back, Next, Finish and Cancel buttons below.
// Next and Back raise Next and Previous (Cancel keeps the current page); Finish and Cancel raise
// their events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum WizardMode { Wizard97, Aero }

    public class WizardPage
    {
        public Panel ContentArea { get; set; }
        public string Header { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public ElementVisibility Visibility { get; set; }
    }

    public class WizardWelcomePage : WizardPage { }

    public class WizardCompletionPage : WizardPage { }

    public class WizardCancelEventArgs : CancelEventArgs { }

    public delegate void WizardCancelEventHandler(object sender, WizardCancelEventArgs e);

    public class RadWizard : Panel, ISupportInitialize
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold) };
        private readonly Label header = new Label { Dock = DockStyle.Fill };
        private readonly Button back = new Button { Text = "< Back" };
        private readonly Button next = new Button { Text = "Next >" };
        private readonly Button finish = new Button { Text = "Finish" };
        private readonly Button cancel = new Button { Text = "Cancel" };

        public RadWizard()
        {
            Pages = new List<WizardPage>();
            var top = new Panel { Dock = DockStyle.Top, Height = 64, Padding = new Padding(8), BackColor = Color.White };
            top.Controls.Add(header);
            top.Controls.Add(title);
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            bottom.Controls.AddRange(new Control[] { cancel, finish, next, back });
            Controls.Add(top);
            Controls.Add(bottom);
            back.Click += (s, e) => Move(-1, Previous);
            next.Click += (s, e) => Move(1, Next);
            finish.Click += (s, e) => { if (Finish != null) Finish(this, EventArgs.Empty); };
            cancel.Click += (s, e) => { if (Cancel != null) Cancel(this, EventArgs.Empty); };
        }

        public List<WizardPage> Pages { get; private set; }
        public WizardWelcomePage WelcomePage { get; set; }
        public WizardCompletionPage CompletionPage { get; set; }
        public WizardMode Mode { get; set; }
        public Image PageHeaderIcon { get; set; }
        public WizardPage SelectedPage { get; private set; }

        public event WizardCancelEventHandler Next;
        public event WizardCancelEventHandler Previous;
        public event EventHandler Finish;
        public event EventHandler Cancel;

        private void Move(int step, WizardCancelEventHandler handler)
        {
            var args = new WizardCancelEventArgs();
            if (handler != null)
                handler(this, args);
            if (!args.Cancel)
                Show(Pages[Pages.IndexOf(SelectedPage) + step]);
        }

        private void Show(WizardPage page)
        {
            SelectedPage = page;
            foreach (var p in Pages)
                p.ContentArea.Visible = p == page;
            page.ContentArea.Dock = DockStyle.Fill;
            page.ContentArea.BringToFront();
            title.Text = page.Title;
            header.Text = page.Header;
            int index = Pages.IndexOf(page);
            back.Enabled = index > 0;
            next.Enabled = index < Pages.Count - 1;
            finish.Enabled = index == Pages.Count - 1;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            // The wizard sizes each page's content area: the fixed size the designer gives it would keep
            // it from scaling with the form and with what it holds (Mono scales neither minimum nor maximum).
            foreach (var p in Pages)
                p.ContentArea.MinimumSize = p.ContentArea.MaximumSize = Size.Empty;
            if (Pages.Count > 0)
                Show(Pages[0]);
        }
    }
}
