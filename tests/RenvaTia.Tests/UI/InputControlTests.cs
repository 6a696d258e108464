/*
 * Checks input controls that show either one value or a mixed state. NumericInput reads currency
 * text and refuses negatives. DateSelector and ShipmentTypeComboBox show a multi-valued state when
 * the records loaded into them disagree. Values applied inside a ControlUpdateScope are settled
 * when the scope is disposed. HelpLink opens its menu on a click unless it is a split button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.UI.Controls;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class InputControlTests
    {
        [Fact]
        public void AmountBoxReadsTypedCurrencyKeepsOutNegativesAndKeepsItsValueOnBadText()
        {
            var box = new NumericInput { AllowNegative = false, Amount = 25m };
            Assert.Equal(25m, box.Amount);

            // Text formatted as currency in the current culture parses back to the same amount.
            box.Text = (12.5m).ToString("C");
            Assert.Equal(12.5m, box.Amount);

            box.Text = "-5";
            // With negatives not allowed, a negative entry reads as 0 rather than keeping the
            // previous amount.
            Assert.Equal(0m, box.Amount);

            box.Text = "abc";
            // Unreadable text gives back 25, the amount last set through Amount, rather than the
            // 12.5 or 0 read from text since then.
            Assert.Equal(25m, box.Amount);
        }

        [Fact]
        public void ApplyingValuesInAScopeKeepsMultiValuedControlsMultiValued()
        {
            var amount = new NumericInput { IsMultiValued = true };
            var date = new DateSelector { Format = DateTimePickerFormat.Short, MultiValued = true };

            using (var scope = new ControlUpdateScope())
            {
                // Setting values inside the scope does not clear a multi-valued state, so both
                // controls are still mixed after the scope ends.
                scope.SafeSetValue(amount, 3m);
                scope.SafeSetValue(date, new DateTime(2026, 1, 2));
            }

            Assert.True(amount.IsMultiValued);
            Assert.True(date.MultiValued);
            // A multi-valued date picker uses a custom format to show the mixed state. It returns
            // to Short once cleared, keeping the date set inside the scope.
            Assert.Equal(DateTimePickerFormat.Custom, ((DateTimePicker) date).Format);

            date.MultiValued = false;
            Assert.Equal(DateTimePickerFormat.Short, ((DateTimePicker) date).Format);
            Assert.Equal(new DateTime(2026, 1, 2), date.Value.Date);
        }

        // Job: loading several shipments into a drop-down: the same value is shown, differing ones show "(Multiple Values)"
        // and are not written back; the next load starts afresh
        [Fact]
        public void DropDownOverSeveralShipmentsShowsTheirCommonValueOrMultipleValues()
        {
            using (var form = new Form())
            {
                var box = new ShipmentTypeComboBox();
                form.Controls.Add(box);
                box.BindDataSource(new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>("Print", 1), new KeyValuePair<string, int>("Mail", 2) });

                using (new ControlUpdateScope())
                {
                    // Two equal values applied in one scope leave a single value, which
                    // ReadMultiValue passes to its callback.
                    box.ApplyMultiValue(2);
                    box.ApplyMultiValue(2);
                }
                Assert.False(box.MultiValued);
                object read = null;
                box.ReadMultiValue(value => read = value);
                Assert.Equal(2, read);

                using (new ControlUpdateScope())
                {
                    box.ApplyMultiValue(1);
                    box.ApplyMultiValue(2);
                }
                // Differing values make the box multi-valued, and the reader callback is not
                // called, so nothing is written back.
                Assert.True(box.MultiValued);
                Assert.Equal("(Multiple Values)", box.GetPlaceholderText());
                read = null;
                box.ReadMultiValue(value => read = value);
                Assert.Null(read);

                using (new ControlUpdateScope())
                {
                    box.ApplyMultiValue(1);
                }
                // A new scope starts over: a single value clears the earlier mixed state and
                // becomes the selection.
                Assert.False(box.MultiValued);
                Assert.Equal(1, box.SelectedValue);
            }
        }

        [Fact]
        public void DropDownButtonOpensItsMenuInsteadOfClickingUnlessSplit()
        {
            int clicks = 0;
            var menu = new ContextMenuStrip();
            // With SplitButton off, a click opens SplitMenuStrip and raises no Click event; with
            // it on, the click goes through.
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
