/*
 * Registers the help assembly's components through the registrar with no overrides, then resolves
 * the help dialog interface. It checks that the resolved dialog is the about form and that closing
 * through its accept button reports true. The Shown handler clicks that button, so the modal loop
 * ends without user input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autofac;
using Autofac.Builder;
using RenvaTia.ApplicationCore.Help;
using Selteza.Shared.ComponentRegistration;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The about box the main window's help menu resolves
    /// </summary>
    public class AboutDialogTests
    {
        [Fact]
        public void AboutBoxTheRegistrarHandsOutClosesWithOk()
        {
            ContainerBuilder builder = new ContainerBuilder();
            // The empty dictionary replaces no registration; types are scanned from the assembly
            // that holds AboutDialog.
            ComponentRegistrarD.Register(builder, new Dictionary<Type, IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle>>(),
                typeof(AboutDialog).Assembly);

            using (IContainer container = builder.Build())
            {
                IHelpDialog dialog = container.Resolve<IHelpDialog>();
                Form form = Assert.IsType<AboutDialog>(dialog);
                // ShowDialog blocks, so the click is deferred until the form has been shown and
                // its modal loop is running.
                form.Shown += (s, e) => ((Button) form.AcceptButton).PerformClick();

                // The interface's ShowDialog returns a bool, true for the accept button.
                Assert.True(dialog.ShowDialog());
            }
        }
    }
}
