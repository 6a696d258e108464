using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore;
using Autofac;
using RenvaTia.Data;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Thrown when a user attempts to execute an event they Renvatia that they do not have permission to execute.
    /// </summary>
    [Serializable()]
    public class PermissionException : Exception
    {
        UserEntity user;
        PermissionType securedEvent;

        /// <summary>
        /// Construct new anonymous exception
        /// </summary>
        public PermissionException() : base()
        {
        }

        /// <summary>
        /// Construct new anonymous exception
        /// </summary>
        public PermissionException(UserEntity user, PermissionType securedEvent) :
            this(user, securedEvent, null)
        {
        }

        /// <summary>
        /// Construct new exception with given inner exception
        /// </summary>
        public PermissionException(UserEntity user, PermissionType securedEvent, Exception innerEx) :
            base(GetMessage(user, securedEvent), innerEx)
        {
            this.user = user;
            this.securedEvent = securedEvent;
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        protected PermissionException(SerializationInfo info, StreamingContext ctx) :
            base(info, ctx)
        {
            user = (UserEntity) info.GetValue("user", typeof(UserEntity));
            securedEvent = (PermissionType) info.GetValue("securedEvent", typeof(PermissionType));
        }

        /// <summary>
        /// Generates the proper exception message for the given user and event
        /// </summary>
        private static string GetMessage(UserEntity user, PermissionType securedEvent)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            string message = string.Format("{0} is not permitted to {1}.", user.Username, securedEvent);

            return GetMessage(message);
        }

        /// <summary>
        /// Get the message to show the user for a permission exception
        /// </summary>
        private static string GetMessage(string message)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<SettingsProvider>().NeedsUpgrade() ?
                    "You've been logged off because you haven't used RenvaTia in a while for your security. Your user session has been terminated, so your command was not executed." :
                    message;
            }        
        }

        /// <summary>
        /// The user that was denied from the action
        /// </summary>
        public UserEntity User => user;

        /// <summary>
        /// The security event the user was prohibitted from executing
        /// </summary>
        public PermissionType SecuredEvent => securedEvent;

        /// <summary>
        /// Serialize the additional exception info
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("user", user);
            info.AddValue("securedEvent", securedEvent);
        }
    }
}
