/*
 * Event data for a finished service call. When the response implements IOperationResult, its
 * result code is copied into Result. HasResponse is false unless a derived class overrides it.
 */
using System;
using System.ComponentModel;

namespace Proto
{
    public class CallCompletedEventArgs : AsyncCompletedEventArgs
    {
        public CallCompletedEventArgs(object response, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            var opResult = response as IOperationResult;
            if (opResult != null)
                Result = opResult.Result;
        }

        public Proto.Result Result { get; private set; }

        public virtual bool HasResponse { get { return false; } }
    }
}
