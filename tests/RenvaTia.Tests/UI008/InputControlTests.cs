using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.UI.Controls;
using Xunit;

namespace RenvaTia.Tests.UI008
{
    public class InputControlTests
    {
        [Fact]
        public void AmountBoxReadsTypedCurrencyKeepsOutNegativesAndKeepsItsValueOnBadText()
        {
            var box = new NumericInput { AllowNegative = false, Amount = 25m };
            Assert.Equal(25m, box.Amount);

            box.Text = (12.5m).ToString("C");
            Assert.Equal(12.5m, box.Amount);

            box.Text = "-5";
            Assert.Equal(0m, box.Amount);

            box.Text = "abc";
            Assert.Equal(25m, box.Amount);
        }

        [Fact]
        public void ApplyingValuesInAScopeKeepsMultiValuedControlsMultiValued()
        {
            var amount = new NumericInput { IsMultiValued = true };
            var date = new DateSelector { Format = DateTimePickerFormat.Short, MultiValued = true };

            using (var scope = new ControlUpdateScope())
            {
                scope.SafeSetValue(amount, 3m);
                scope.SafeSetValue(date, new DateTime(2026, 1, 2));
            }

            Assert.True(amount.IsMultiValued);
            Assert.True(date.MultiValued);
            Assert.Equal(DateTimePickerFormat.Custom, ((DateTimePicker) date).Format);

            date.MultiValued = false;
            Assert.Equal(DateTimePickerFormat.Short, ((DateTimePicker) date).Format);
            Assert.Equal(new DateTime(2026, 1, 2), date.Value.Date);
        }

        [Fact]
        public void DropDownButtonOpensItsMenuInsteadOfClickingUnlessSplit()
        {
            int clicks = 0;
            var menu = new ContextMenuStrip();
            var button = new HelpLink { SplitButton = false, SplitMenuStrip = menu };
            button.Click += (s, e) => clicks++;

            using (var form = new Form())
            {
                form.Controls.Add(button);
                form.Show();

                button.PerformClick();
                Assert.Equal(0, clicks);
                Assert.True(menu.Visible);
                menu.Close();

                button.SplitButton = true;
                button.PerformClick();
                Assert.Equal(1, clicks);
            }
        }
    }
}
