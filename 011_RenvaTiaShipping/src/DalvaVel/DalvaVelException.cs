using System;

namespace RenvaTia.Core.Shipping.DalvaVel
{
    /// <summary>
    /// A DalvaVel call failed or answered what the program can't use
    /// </summary>
    public class DalvaVelException : RenvaTia.Shipping.ShippingException
    {
        public DalvaVelException(string message) : base(message)
        {
        }

        public DalvaVelException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
