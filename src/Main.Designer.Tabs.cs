namespace VideoWall
{
    partial class Main
    {
        /// <summary>
        /// Creates and lays out the contents of the six control tab pages; called from InitializeComponent.
        /// </summary>
        private void InitializeControlTabs()
        {
        }
    }
}
