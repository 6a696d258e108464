using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using Selteza.Shared.Metrics;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.CarrierSetup
{
	/// <summary>What the carrier setup tests share: a setup form as the settings ask the setup dialog factory for it, its steps run</summary>
	static class SetupDialogs
	{
		/// <summary>The carrier's setup form from the setup dialog factory (the scope disposes it), with the carrier's profiles
		/// ready</summary>
		internal static T Open<T>(ILifetimeScope scope, ShipmentTypeCode code) where T : Form
		{
			StartProfiles(code);
			return (T) scope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(code, OpenedFromSource.Manager);
		}

		/// <summary>The profile cache started and the carrier given its primary profile, as the program has them when the
		/// shipping settings open</summary>
		internal static void StartProfiles(ShipmentTypeCode code)
		{
			ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>().Start();
			if (ShippingProfileManager2.GetPrimaryProfile(code) == null)
			{
				ShippingProfileEntity primary = Filled(new ShippingProfileEntity { Name = code + "-" + Guid.NewGuid().ToString("N") });
				primary.ShipmentType = code;
				primary.ShipmentTypePrimary = true;
				ShippingProfileManager2.SaveProfile(primary);
			}
		}

		/// <summary>Run a wizard step's handler as moving on runs it</summary>
		internal static void Invoke(Form form, string handler, object args) =>
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { null, args });

		/// <summary>Run the action, closing each message box it shows; the texts of those shown</summary>
		internal static List<string> CloseMessages(Action action)
		{
			List<string> shown = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
				{
					shown.Add((string) f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) ?? f.Text);
					f.Close();
				});
				timer.Start();
				action();
			}

			return shown;
		}
	}
}
