/*
 * Exception with a fixed message saying the billing controller's product list was null on
 * purchase; StackTrace returns the stack at the moment it is read.
 */
using System;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens.Exceptions
{
    public class BillingControllerNullProductsException : Exception
    {
        public BillingControllerNullProductsException() : base("BillingController _products = null on Purchase")
        {
        }

        public override string StackTrace => Environment.StackTrace;
    }
}
