using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProFile.Controls
{
    /// <summary>
    /// Dialog in which the user checks which groups and profiles the profile dropdown lists. The
    /// caller fills treeView1 (groups at the root, ProfileIcon-tagged profiles below) and reads the
    /// checks back when ShowDialog ends with OK. The profile whose Id is SubTag stays checked.
    /// </summary>
    public partial class Customize : Form
    {
        /// <summary>Id of the current profile, which cannot be unchecked.</summary>
        public int SubTag;

        public Customize(int subTag)
        {
            InitializeComponent();
            SubTag = subTag;
            // The three check marks, in StateImageMod order, drawn here so no art is needed.
            stateImageList.Images.Add(StateImage(ButtonState.Normal, false));
            stateImageList.Images.Add(StateImage(ButtonState.Checked, false));
            stateImageList.Images.Add(StateImage(ButtonState.Normal, true));
        }

        static Bitmap StateImage(ButtonState state, bool part)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                ControlPaint.DrawCheckBox(g, new Rectangle(1, 1, 13, 13), state | ButtonState.Flat);
                if (part)
                    g.FillRectangle(Brushes.Black, 5, 5, 6, 6);
            }
            return bmp;
        }

        bool IsSubTag(TreeNode node)
        {
            ProfilesForm.ProfileIcon pfi = node.Tag as ProfilesForm.ProfileIcon;
            return pfi != null && pfi.Id == SubTag;
        }

        /// <summary>
        /// Brings the tree in line after node.Checked changed: the node's state image follows its
        /// check, its children take the same check, and its parent becomes checked (all children
        /// checked), partly selected, or unchecked.
        /// </summary>
        public void CheckNodes(TreeNode node)
        {
            node.StateImageIndex = node.Checked ? StateImageMod.StateImage_1_SelectedAll : StateImageMod.StateImage_0_UnSelect;
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    child.Checked = node.Checked || IsSubTag(child);
                    child.StateImageIndex = child.Checked ? StateImageMod.StateImage_1_SelectedAll : StateImageMod.StateImage_0_UnSelect;
                }
                SumChildren(node);
            }
            if (node.Parent != null)
                SumChildren(node.Parent);
        }

        static void SumChildren(TreeNode parent)
        {
            int count = 0;
            foreach (TreeNode child in parent.Nodes)
            {
                if (child.Checked)
                    count++;
            }
            parent.Checked = count > 0 && count == parent.Nodes.Count;
            if (parent.Checked)
                parent.StateImageIndex = StateImageMod.StateImage_1_SelectedAll;
            else if (count > 0)
                parent.StateImageIndex = StateImageMod.StateImage_2_SelectedPart;
            else
                parent.StateImageIndex = StateImageMod.StateImage_0_UnSelect;
        }

        /// <summary>
        /// A click on a node's check mark or text toggles it; a partly selected group becomes
        /// fully checked.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.X < e.Node.Bounds.Left - 40)
                return;
            if (IsSubTag(e.Node))
                return;
            e.Node.Checked = e.Node.StateImageIndex != StateImageMod.StateImage_1_SelectedAll;
            CheckNodes(e.Node);
        }
    }
}
