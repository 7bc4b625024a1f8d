namespace ZenriVel.CommonControls
{
    public static class FlexibleMessageBox
    {
        /// <summary>
        /// Shows a modal message box with an OK button.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK);
        }
    }
}
