namespace ProFile.Controls
{
    /// <summary>
    /// State image indexes of the Customize tree: a node is unselected, selected with all of its
    /// children, or selected with only part of them.
    /// </summary>
    public class StateImageMod
    {
        public const int StateImage_0_UnSelect = 0;
        public const int StateImage_1_SelectedAll = 1;
        public const int StateImage_2_SelectedPart = 2;
    }
}
