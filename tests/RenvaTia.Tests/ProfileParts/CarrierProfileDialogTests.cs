using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ProfileParts
{
    /// <summary>A carrier's profile edited in its controls, in ShippingProfileDialog as ShippingProfileLanguageEditor opens it
    /// from its profile link, saved with OK and read back from the profile cache (PostgreSQL on 127.0.0.1).</summary>
    public class CarrierProfileDialogTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public CarrierProfileDialogTests()
        {
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            // a user logged on: the caches the profile controls list (origins, accounts, dimensions profiles) load with
            // the session, and the dimensions editor asks the user's permissions
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
                UserSession2.InitializeForCurrentDatabase();
                UserEntity user = Filled(new UserEntity { Username = "profiles-" + Guid.NewGuid().ToString("N"), IsAdmin = true });
                user.Settings = Filled(new UserSettingsEntity());
                Assert.True(adapter.SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
            }

            // the Endicia accounts' cache, which the Best Rate profile lists (the program loads it with its account repository)
            EndiciaAccountLoader.Initialize();

            // the FedEx profile lists the SmartPost hubs of every FedEx account: accounts other jobs saved without a hub
            // list (the hub updater writes one) get an empty one
            FedExAccountCache.Initialize();
            foreach (FedExAccountEntity account in FedExAccountCache.GetAccounts().Where(a => a.SmartPostHubList?.StartsWith("<") != true).ToList())
            {
                account.SmartPostHubList = "<HubList />";
                FedExAccountCache.SaveAccount(account);
            }
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                System.Reflection.FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T) field.GetValue(owner);
                }
            }

            throw new MissingFieldException(owner.GetType().Name, name);
        }

        // The primary profile of the shipment type (the one the editor's link opens), saved as the program makes it ready
        static ShippingProfileEntity SavePrimaryProfile(ShipmentTypeCode type, List<ShippingProfileEntity> others)
        {
            ShippingProfileRepository repository = ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>();
            repository.Start();
            others.AddRange(repository.ShippingProfiles.Where(p => p.ShipmentType == type && p.ShipmentTypePrimary));
            foreach (ShippingProfileEntity other in others)
            {
                repository.SetProfileActive(other, false);
            }

            ShippingProfileEntity profile = new ShippingProfileEntity { Name = type + "-" + Guid.NewGuid().ToString("N"), ShipmentType = type, ShipmentTypePrimary = true };
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                ShippingProfileManager2.PrepareProfile(profile, false, adapter);
                repository.SaveProfile(profile, adapter);
                adapter.Commit();
            }

            return profile;
        }

        // The editor's profile link opens the dialog on the type's primary profile: the carrier's control is edited, then OK
        static ShippingProfileEntity EditInDialog(ShipmentTypeCode type, Action<CarrierProfileBase> edit)
        {
            List<ShippingProfileEntity> others = new List<ShippingProfileEntity>();
            ShippingProfileEntity profile = SavePrimaryProfile(type, others);
            Exception failure = null;
            DialogResult result = DialogResult.None;

            using (ShippingProfileLanguageEditor editor = new ShippingProfileLanguageEditor())
            using (Timer timer = new Timer { Interval = 200 })
            {
                editor.LoadShipment(ShipmentTypeManager.ResolveShipmentType(type));
                DateTime giveUp = DateTime.Now.AddSeconds(30);
                timer.Tick += (s, e) =>
                {
                    ShippingProfileDialog dialog = Application.OpenForms.OfType<ShippingProfileDialog>().FirstOrDefault();
                    if (DateTime.Now > giveUp)
                    {
                        Application.OpenForms.OfType<Form>().ToList().ForEach(f => f.Close());
                    }
                    if (dialog == null || !dialog.Visible || timer.Tag != null)
                    {
                        return;
                    }

                    timer.Tag = dialog;
                    try
                    {
                        edit(Field<CarrierProfileBase>(dialog, "carrierControl"));
                        dialog.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "OK").PerformClick();
                        result = dialog.DialogResult;
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    dialog.Close();
                };
                timer.Start();

                typeof(ShippingProfileLanguageEditor).GetMethod("OnProfileLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(editor, new object[] { null, null });
            }

            Assert.Null(failure);
            Assert.Equal(DialogResult.OK, result);

            ShippingProfileManager2.InvalidateCache();
            ShippingProfileRepository repository = ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>();
            ShippingProfileEntity saved = repository.ShippingProfiles.Single(p => p.ShippingProfileID == profile.ShippingProfileID);

            // the type's primary profile is put back as it was
            repository.SetProfileActive(saved, false);
            others.ForEach(other => repository.SetProfileActive(other, true));
            return saved;
        }

        // Check a bound field's box and give its editor the value
        static void Set(Control owner, string check, string editor, Action<Control> value)
        {
            Field<CheckBox>(owner, check).Checked = true;
            value(Field<Control>(owner, editor));
        }

        // Job: a FedEx profile given two packages in its control, each its own weight, with a customer reference and
        // Saturday delivery, is saved with its FedEx part and its two FedEx packages
        [Fact]
        public void FedExProfileKeepsItsPartAndTwoPackages()
        {
            ShippingProfileEntity saved = EditInDialog(ShipmentTypeCode.FedEx, control =>
            {
                Set(control, "referenceCustomerCheckBox", "referenceCustomerTokens", c => c.Text = "cust-ref");
                Set(control, "saturdayDeliveryOptionCheckBox", "saturdayDeliveryCheckBox", c => ((CheckBox) c).Checked = true);
                Field<CheckBox>(control, "packagesCheckBox").Checked = true;
                Field<ComboBox>(control, "packageComboBox").SelectedIndex = 1;

                Panel packages = Field<Panel>(control, "packagesPanel");
                Field<TabControl>(control, "serviceTabControl").SelectedTab = packages.Parent as TabPage ?? packages.Parent.Parent as TabPage;
                double weight = 1.5;
                foreach (Control package in packages.Controls)
                {
                    Set(package, "checkWeight", "weight", c => ((WeightInput) c).Weight = weight);
                    weight += 1;
                }
            });

            Assert.Equal("cust-ref", saved.FedEx.ReferenceCustomer);
            Assert.True(saved.FedEx.SaturdayDelivery);
            Assert.Equal(new double?[] { 1.5, 2.5 }, saved.Packages.Cast<FedExProfilePackageEntity>().Select(p => p.Weight).ToArray());
        }

        // Job: a UPS profile given a reference number and two packages in its control, the first with its weight and
        // additional handling, the second with a verbal confirmation contact, is saved with its UPS part and its two UPS packages
        [Fact]
        public void UpsProfileKeepsItsPartAndTwoPackages()
        {
            ShippingProfileEntity saved = EditInDialog(ShipmentTypeCode.UpsOnLineTools, control =>
            {
                Set(control, "referenceCheck", "referenceNumber", c => c.Text = "ups-ref");
                Field<CheckBox>(control, "packagesCheckBox").Checked = true;
                Field<ComboBox>(control, "packageCountComboBox").SelectedIndex = 1;

                Panel packages = Field<Panel>(control, "packagesPanel");
                Field<TabControl>(control, "profileTabs").SelectedTab = Field<TabPage>(control, "secondTab");
                Control first = packages.Controls[0], second = packages.Controls[1];
                Set(first, "checkBoxWeight", "weightControl", c => ((WeightInput) c).Weight = 4.5);
                Set(first, "checkBoxAdditionalHandling", "checkBoxAdditionalHandlingState", c => ((CheckBox) c).Checked = true);
                Set(second, "checkBoxVerbalConfirmation", "verbalConfirmationControl", c =>
                {
                    Field<CheckBox>(c, "verbalConfirmationEnabled").Checked = true;
                    Field<Control>(c, "verbalConfirmationName").Text = "Pat";
                });
            });

            Assert.Equal("ups-ref", saved.Ups.ReferenceNumber);
            UpsProfilePackageEntity[] packages = saved.Packages.Cast<UpsProfilePackageEntity>().ToArray();
            Assert.Equal(2, packages.Length);
            Assert.Equal(4.5, packages[0].Weight);
            Assert.True(packages[0].AdditionalHandlingEnabled);
            Assert.Null(packages[1].Weight);
            Assert.True(packages[1].VerbalConfirmationEnabled);
            Assert.Equal("Pat", packages[1].VerbalConfirmationName);
        }

        // Job: a Best Rate profile lists the carriers' accounts it may use; the account checked in its control is kept
        // as the profile's allowed account
        [Fact]
        public void BestRateProfileKeepsItsAllowedAccounts()
        {
            FedExAccountEntity account = Filled(new FedExAccountEntity { Description = "best-" + Guid.NewGuid().ToString("N"), SmartPostHubList = "<HubList />" });
            FedExAccountCache.SaveAccount(account);

            // the profile lists the accounts of the enabled carriers: none is disabled
            ShippingSettingsManager.Save(NewShippingSettings());

            ShippingProfileEntity saved = EditInDialog(ShipmentTypeCode.BestRate, control =>
                Field<TabPage>(control, "tabPageAccounts").Controls.OfType<ValueCheckBox<ICarrierAccount>>()
                    .Single(c => c.Value.ShipmentType == ShipmentTypeCode.FedEx && c.Value.AccountId == account.FedExAccountID).CheckState = CheckState.Checked);

            Assert.Equal(new[] { account.FedExAccountID }, saved.BestRate.AllowedCarrierAccounts);
        }

        // Job: an i-parcel profile given an order reference, e-mail tracking and a package weight in its control is saved
        // with its i-parcel part and its package
        [Fact]
        public void IParcelProfileKeepsItsPartAndPackage()
        {
            ShippingProfileEntity saved = EditInDialog(ShipmentTypeCode.iParcel, control =>
            {
                Set(control, "checkOrderNumber", "orderReference", c => c.Text = "ip-ref");
                Set(control, "checkTrackByEmail", "trackByEmailCheckBox", c => ((CheckBox) c).Checked = true);
                Field<TabControl>(control, "tabs").SelectedTab = Field<TabPage>(control, "tabPagePackages");
                Set(Field<Panel>(control, "packagesPanel").Controls[0], "weightCheck", "weight", c => ((WeightInput) c).Weight = 2.25);
            });

            Assert.Equal("ip-ref", saved.IParcel.Reference);
            Assert.True(saved.IParcel.TrackByEmail);
            Assert.Equal(2.25, saved.Packages.Single().Weight);
        }

        // Job: the profile controls of another layout: an Endicia profile given a rubber stamp memo, a reference, stealth
        // postage and a return shipment in its control is saved with its postal and Endicia parts; an Express1 USPS profile
        // given a memo and an included return with the return profile applied keeps them; a WorldShip profile edits in
        // the UPS editor less its Mail Innovations group, whose row the groups below take, with its one UPS package
        [Fact]
        public void OtherLayoutProfilesKeepTheirParts()
        {
            ShippingProfileEntity saved = EditInDialog(ShipmentTypeCode.Endicia, control =>
            {
                Set(control, "enableMemo1", "memo1", c => c.Text = "stamp-1");
                Set(control, "enableReferenceID", "ReferenceID", c => c.Text = "end-ref");
                Set(control, "enableStealthPostage", "stealthPostage", c => ((CheckBox) c).Checked = true);
                Set(control, "enableReturnShipment", "returnShipment", c => ((CheckBox) c).Checked = true);
            });

            Assert.Equal("stamp-1", saved.Postal.Memo1);
            Assert.Equal("end-ref", saved.Postal.Endicia.ReferenceID);
            Assert.True(saved.Postal.Endicia.StealthPostage);
            Assert.Equal(1, saved.ReturnShipment);

            saved = EditInDialog(ShipmentTypeCode.Express1Usps, control =>
            {
                Set(control, "memo2CheckBox", "memo2TokenTextbox", c => c.Text = "e1-memo");
                Set(control, "includeReturnState", "includeReturn", c => ((CheckBox) c).Checked = true);
                Set(control, "applyReturnProfileState", "applyReturnProfile", c => ((CheckBox) c).Checked = true);
            });

            Assert.Equal("e1-memo", saved.Postal.Memo2);
            Assert.Equal(bool.TrueString, saved.IncludeReturn);
            Assert.Equal(bool.TrueString, saved.ApplyReturnProfile);

            int postalTop = -1, notificationTop = 0;
            saved = EditInDialog(ShipmentTypeCode.UpsWorldShip, control =>
            {
                GroupBox postal = Field<GroupBox>(control, "mailInnovationsGroupBox");
                postalTop = postal.Visible ? -1 : postal.Top;
                notificationTop = Field<GroupBox>(control, "notificationGroupBox").Top;
                Set(control, "referenceCheck", "referenceNumber", c => c.Text = "ws-ref");
            });

            Assert.Equal(postalTop, notificationTop);
            Assert.Equal("ws-ref", saved.Ups.ReferenceNumber);
            Assert.IsType<UpsProfilePackageEntity>(saved.Packages.Single());
        }
    }
}
