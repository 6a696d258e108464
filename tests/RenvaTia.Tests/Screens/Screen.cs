using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>What the screen tests share: the session the main window holds when its handlers run, and a form's pieces</summary>
	static class Screen
	{
		// The program's container, as it builds it at start
		static readonly IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly);

		// The user cache, as the main window starts it before logon (it reads the schema, which the first test of a fresh
		// database makes)
		static Screen()
		{
			DataConnection2.GetDefault().CreateSchema();
			UserState.Initialize();
		}

		/// <summary>A private field of a form, as its designer made it</summary>
		internal static T Field<T>(object form, string name) =>
			(T) form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

		/// <summary>Raises the form's Load event as showing it does, letting what its handlers throw reach the test</summary>
		internal static void RaiseLoad(Form form)
		{
			try
			{
				typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
			}
		}

		/// <summary>The program's container set, the schema made and a new administrator logged on, as the main window is after
		/// logon; disposing logs off and sets the container found back</summary>
		internal static IDisposable LogOnAdmin()
		{
			LogOff logOff = new LogOff { previous = ApplicationContainer.GetContainer() };
			ApplicationContainer.SetContainer(container);
			DataConnection2.GetDefault().CreateSchema();
			if (InstanceIdentity.GetInstanceId() == Guid.Empty)
			{
				InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
			}
			UserSession2.InitializeForCurrentDatabase();
			UserEntity user = Filled(new UserEntity { Username = "admin-" + Guid.NewGuid().ToString("N"), IsAdmin = true });
			user.Settings = Filled(new UserSettingsEntity());
			Assert.True(DataConnection2.GetDefault().SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
			return logOff;
		}

		class LogOff : IDisposable
		{
			internal ILifetimeScope previous;

			public void Dispose()
			{
				UserSession2.Reset();
				ApplicationContainer.SetContainer((IContainer) previous);
			}
		}
	}
}
