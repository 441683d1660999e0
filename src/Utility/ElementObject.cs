using System.Windows.Forms;
using System.Xml;

namespace daltavik.Utility
{
    /// <summary>
    /// The skin and language state shared by the forms: the current language, the form being
    /// worked on, and the switch of a toggle button between its Normal and Change look.
    /// </summary>
    public class ElementObject
    {
        private static string currLangStr = "en_us";
        private Form activeFrm;

        /// <summary>The current language, the name of the file in the Language folder. Shared by all instances.</summary>
        public string CurrLangStr
        {
            get { return currLangStr; }
            set { currLangStr = value; }
        }

        /// <summary>Set before ActiveFrm when only one control's state changes (SetConSkinProChange).</summary>
        public bool IsChange { get; set; }

        /// <summary>
        /// The form being worked on. Setting it without IsChange binds the current language's texts
        /// to the form (as Fun.ChangLang does).
        /// </summary>
        public Form ActiveFrm
        {
            get { return activeFrm; }
            set
            {
                activeFrm = value;
                if (!IsChange && value != null)
                    new Fun().ChangLang(value, "");
            }
        }

        /// <summary>
        /// Shows the control's Normal or Change look after its ButtonState changed: an ImageButton
        /// gets the caption the language file gives for that state, a ButtonControl (which picks
        /// its image set from ButtonState) is redrawn.
        /// </summary>
        public void SetConSkinProChange(Control c)
        {
            Form frm = activeFrm ?? c.FindForm();
            if (frm != null)
            {
                XmlElement formNode = Fun.GetFormNode(frm.Name);
                if (formNode != null)
                    Fun.SetText(c, formNode);
            }
            c.Invalidate();
        }
    }
}
