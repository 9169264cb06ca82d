using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Handle of the mouse grabber thread. Setting StopMouseGrabber only raises a flag; the
    /// grabber thread has to check it and end by itself.
    /// </summary>
    public class AppMouseGrabberOperations
    {
        bool _bStopMouseGrabber;

        public AppMouseGrabberOperations()
        {
            _bStopMouseGrabber = false;
        }

        public bool StopMouseGrabber
        {
            get { return _bStopMouseGrabber; }
            set { _bStopMouseGrabber = value; }
        }
    }
}
