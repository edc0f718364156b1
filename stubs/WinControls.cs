// Stand-in for Telerik UI for WinForms: the simple controls, elements and themes, each on top of
// the WinForms control a user sees in its place. The grid and the wizard are in their own files.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum RadDropDownStyle { DropDown, DropDownList }

    public enum DisplayStyle { None, Image, Text, ImageAndText }

    public class RadProperty { }

    // A visual part of a control; the grid shows what a cell's elements are set to.
    public class RadElement
    {
        public RadElement()
        {
            Children = new List<RadElement>();
            Enabled = true;
        }

        public List<RadElement> Children { get; private set; }
        public Color BackColor { get; set; }
        public Padding Padding { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Does nothing in this stub, whereas Telerik removes the property's binding.
        /// </summary>
        public void UnbindProperty(RadProperty property) { }
    }

    public class RadItem : RadElement
    {
        public static readonly RadProperty TextProperty = new RadProperty();

        public string Text { get; set; }
    }

    public class RootRadElement : RadElement { }
}

namespace Telerik.WinControls.Themes
{
    // Themes change nothing visible here.
    public class DesertTheme : Component { }

    public class Office2010BlackTheme : Component { }
}

namespace Telerik.WinControls.UI
{
    public class RadButtonElement : RadItem
    {
        public DisplayStyle DisplayStyle { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            RootElement = new RootRadElement();
        }

        public RootRadElement RootElement { get; private set; }
        public string ThemeName { get; set; }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBoxItem
    {
        public Control HostedControl { get; internal set; }
    }

    public class RadTextBoxElement
    {
        public RadTextBoxItem TextBoxItem { get; internal set; }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Each read builds a new element whose hosted control is this box itself, whereas in
        /// Telerik the element belongs to the control and hosts an inner text box.
        /// </summary>
        public RadTextBoxElement TextBoxElement
        {
            get { return new RadTextBoxElement { TextBoxItem = new RadTextBoxItem { HostedControl = this } }; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadListDataItem
    {
        public string Text { get; set; }
        public bool TextWrap { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    // Text is the selected item's text, "" when nothing is selected.
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public bool DropDownAnimationEnabled { get; set; }
        public bool ShowImageInEditorArea { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Tabs.
    public class RadPageView : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage { }

    // Its split panels stand side by side, sharing the width.
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = Controls.Count;
            for (int i = 0; i < n; i++)
                Controls[i].Bounds = new Rectangle(i * Width / n, 0, Width / n, Height);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
