using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the operations classes. The last problem is kept in error (also reachable as
    /// Error, the same object). It starts as an AppError with number 0, so callers can read
    /// ErrorNumber on the success path too.
    /// </summary>
    public class AppGeneralOperations
    {
        public AppError error = new AppError();

        public AppGeneralOperations()
        {
        }

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
