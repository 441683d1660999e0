using System.Windows.Forms;

namespace daltavik.Utility
{
    public static class MsgBox
    {
        /// <summary>
        /// mode 1: notice with OK; 2: question with Yes/No, true on Yes; 4: completion notice
        /// with OK. True when OK or Yes was pressed.
        /// </summary>
        public static bool Show(string title, string text, int mode)
        {
            DialogResult result;
            if (mode == 2)
                result = MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            else
                result = MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result == DialogResult.Yes || result == DialogResult.OK;
        }
    }
}
