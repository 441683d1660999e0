using System.IO;
using System.Windows.Forms;
using System.Xml;
using daltavik.Controls;

namespace daltavik.Utility
{
    /// <summary>
    /// The skin and language engine's form functions: fits a form to the screen and binds the
    /// texts of the current language (ElementObject.CurrLangStr) to a form's controls. The texts
    /// come from Language\&lt;language&gt;.xml beside the program:
    /// &lt;Language&gt;&lt;Form name="..."&gt;&lt;Control name="..." text="..." change="..."/&gt;...
    /// where change is the caption of a toggle button in its "Change" state.
    /// </summary>
    public class Fun
    {
        /// <summary>Shrinks the form to the screen's working area if it is larger, and moves it inside.</summary>
        public void SetRangFrm(Form frm)
        {
            System.Drawing.Rectangle area = Screen.FromRectangle(frm.Bounds).WorkingArea;
            if (frm.Width > area.Width)
                frm.Width = area.Width;
            if (frm.Height > area.Height)
                frm.Height = area.Height;
            int left = frm.Left;
            int top = frm.Top;
            if (left + frm.Width > area.Right)
                left = area.Right - frm.Width;
            if (top + frm.Height > area.Bottom)
                top = area.Bottom - frm.Height;
            if (left < area.Left)
                left = area.Left;
            if (top < area.Top)
                top = area.Top;
            if (left != frm.Left || top != frm.Top)
                frm.Location = new System.Drawing.Point(left, top);
        }

        /// <summary>
        /// Sets the texts of the form's controls, at any depth, from the language file, matched by
        /// form name and control name. A non-empty langStr becomes the current language first.
        /// </summary>
        public void ChangLang(Form frm, string langStr)
        {
            if (!string.IsNullOrEmpty(langStr))
                new ElementObject().CurrLangStr = langStr;
            XmlElement formNode = GetFormNode(frm.Name);
            if (formNode != null)
                SetTexts(frm.Controls, formNode);
        }

        /// <summary>The name of the control (or menu item) that was clicked.</summary>
        public static void getControlInfo(string type, object sender, out string name)
        {
            Control control = sender as Control;
            ToolStripItem item = sender as ToolStripItem;
            name = control != null ? control.Name : item != null ? item.Name : string.Empty;
        }

        private static void SetTexts(Control.ControlCollection controls, XmlElement formNode)
        {
            foreach (Control c in controls)
            {
                SetText(c, formNode);
                if (c.HasChildren)
                    SetTexts(c.Controls, formNode);
            }
        }

        /// <summary>The &lt;Form&gt; element of the current language file for formName, or null.</summary>
        internal static XmlElement GetFormNode(string formName)
        {
            string path = Application.StartupPath + "\\Language\\" + new ElementObject().CurrLangStr + ".xml";
            if (!File.Exists(path))
                return null;
            XmlDocument doc = new XmlDocument();
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                doc.Load(stream);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement form = node as XmlElement;
                if (form != null && form.Name == "Form" && form.GetAttribute("name") == formName)
                    return form;
            }
            return null;
        }

        /// <summary>
        /// Gives the control its text from formNode: the change text when it is a button in the
        /// "Change" state and one is given, else the text. A ButtonControl takes it as Caption.
        /// Controls the file does not name keep their text.
        /// </summary>
        internal static void SetText(Control c, XmlElement formNode)
        {
            if (string.IsNullOrEmpty(c.Name))
                return;
            foreach (XmlNode node in formNode.ChildNodes)
            {
                XmlElement item = node as XmlElement;
                if (item == null || item.Name != "Control" || item.GetAttribute("name") != c.Name)
                    continue;
                ImageButton imageButton = c as ImageButton;
                ButtonControl buttonControl = c as ButtonControl;
                string state = imageButton != null ? imageButton.ButtonState : buttonControl != null ? buttonControl.ButtonState : null;
                string text = state == "Change" && item.HasAttribute("change") ? item.GetAttribute("change") : item.GetAttribute("text");
                if (!item.HasAttribute("text") && text.Length == 0)
                    return;
                if (buttonControl != null)
                    buttonControl.Caption = text;
                else
                    c.Text = text;
                return;
            }
        }
    }
}
