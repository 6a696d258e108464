/*
 * Tests of action-task editing, each running under a freshly built program container that the
 * constructor installs after logging on; Dispose puts the earlier container back and resets the
 * user session. Each test takes a new "CreateLabel" task from the task registry inside a scope.
 * The first test drives an ActionTaskControl whose validating handler refuses any type change,
 * then checks that the task and its flow survive. The second test opens the editor dialog, changes
 * one flow combo and clicks OK, then checks that the entity holds what the dialog showed and
 * chose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BuyDotCom;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;

namespace RenvaTia.Tests.Actions
{
    /// <summary>A task of an action as the action editor edits it: its type and its flow (PostgreSQL on 127.0.0.1).</summary>
    public class ActionTaskEditingTests : IDisposable
    {
        /// <summary>
        /// Read during field initialisation, before the constructor replaces the container, so
        /// Dispose can restore whatever container the process had before.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public ActionTaskEditingTests()
        {
            // The logon runs before the container is built; the store added in the first test uses
            // the same "ate-" name prefix.
            Download.StoreDownloadTests.LogOn("ate-", true);
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            // Undoes the session set up by the constructor's logon, so the next test class does
            // not start logged on.
            UserSession2.Reset();
        }

        /// <summary>
        /// Single throws unless exactly one registered creator has the "CreateLabel" identifier.
        /// </summary>
        private static ActionTask CreateLabel(ILifetimeScope scope) =>
            ActionTaskRegistry.GetAll().Single(c => c.Identifier == "CreateLabel").CreateActionTask(scope);

        // A change of the task's type that a listener refuses leaves the task and its flow as they were
        [Fact]
        public void ARefusedTypeChangeKeepsTheTaskAndItsFlow()
        {
            // Adding a store gives the type combo a creator tied to that store's ID; picking it is
            // the type change the handler refuses.
            StoreEntity buy = new BuyDotComStoreType(null).CreateStoreEntity();
            buy.StoreName = "ate-" + Guid.NewGuid().ToString("N");
            buy.Enabled = true;
            StoreSetupLauncher.AddStore(buy);

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ActionTask task = CreateLabel(scope);
                // Set before the control is built, so the final assertion can show whether the
                // refused change reset the flow.
                task.Entity.FlowError = (int) ActionTaskFlowOption.Suspend;

                using (ActionTaskControl control = new ActionTaskControl(scope, task, new ActionTaskControl[0]))
                {
                    // Cancels every validation whose NewTask is not the original task, so any real
                    // change of type is refused.
                    control.AddValidatingHandler((s, e) => e.Cancel = e.NewTask != task);
                    ComboBox types = Screens.Screen.Field<ComboBox>(control, "comboTemplateList");
                    types.SelectedItem = types.Items.Cast<ActionTaskCreator>().First(c => c.StoreID == buy.StoreID);

                    Assert.Same(task, control.ActionTask);
                    Assert.Equal("CreateLabel", ((ActionTaskCreator) types.SelectedItem).Identifier);
                    // Suspend is not a default the control could restore, so this shows the flow
                    // was kept rather than rebuilt.
                    Assert.Equal((int) ActionTaskFlowOption.Suspend, task.Entity.FlowError);
                }
            }
        }

        // The flow dialog shows the task's flow and keeps what is chosen on OK
        [Fact]
        public void TheFlowDialogShowsAndKeepsTheTasksFlow()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ActionTask task = CreateLabel(scope);
                task.Entity.FlowSuccess = (int) ActionTaskFlowOption.Quit;
                ActionTrigger trigger = ActionTriggerFactory.CreateTrigger(ActionTriggerType.UserInitiated, null);

                using (ActionTaskEditorDialog dialog = new ActionTaskEditorDialog(task, trigger, new ActionTaskControl[0]))
                {
                    // Shown modelessly, so the test can read the controls and click OK without a
                    // modal loop blocking it.
                    dialog.Show();
                    Assert.Equal(ActionTaskFlowOption.Quit, Screens.Screen.Field<ComboBox>(dialog, "flowSuccess").SelectedValue);
                    Screens.Screen.Field<ComboBox>(dialog, "flowError").SelectedValue = ActionTaskFlowOption.Suspend;
                    Screens.Screen.Field<Button>(dialog, "ok").PerformClick();

                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    // FlowSuccess keeps the Quit it was shown with, while FlowError takes the
                    // newly chosen Suspend, so OK wrote both combos back.
                    Assert.Equal((int) ActionTaskFlowOption.Quit, task.Entity.FlowSuccess);
                    Assert.Equal((int) ActionTaskFlowOption.Suspend, task.Entity.FlowError);
                }
            }
        }
    }
}
