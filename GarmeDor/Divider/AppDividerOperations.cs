namespace GarmeDor.Divider
{
    /// <summary>
    /// Run state of one divider, which has its own thread and message loop. The divider clears
    /// DividerIsRunning just before it ends its thread.
    /// </summary>
    public class AppDividerOperations
    {
        private bool _bDividerIsRunning;

        public AppDividerOperations()
        {
            _bDividerIsRunning = false;
        }

        public bool DividerIsRunning
        {
            get { return _bDividerIsRunning; }
            set { _bDividerIsRunning = value; }
        }
    }
}
