using System;
using System.ComponentModel;

namespace Due.Events
{
    /// <summary>
    /// Data of the completion of an asynchronous operation, with a typed user state.
    /// </summary>
    public class Due_AsyncCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        public Due_AsyncCompletedEventArgs(Exception error, bool cancelled, T userState)
            : base(error, cancelled, userState)
        {
        }

        /// <summary>
        /// The user state of the operation.
        /// </summary>
        public new T UserState
        {
            get { return (T)base.UserState; }
        }
    }
}
