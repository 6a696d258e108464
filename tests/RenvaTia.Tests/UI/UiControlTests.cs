/*
 * Checks standalone editor controls: typed amounts and their formatting, placeholder and null
 * states, weight display and range, list column sorting, an alert naming a version, and colour
 * shading. Each test builds the control and drives it through its public setters, as a user or a
 * form would. It then reads back text, values or colours.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.UI.Editors;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class UiControlTests
    {
        [Fact]
        public void CurrencyTextBoxParsesTypedAmountsAndKeepsTheLastGoodOne()
        {
            using (var box = new CurrencyTextBox())
            {
                int changes = 0;
                // Setting 12.5 and typing 1,234.5 each count as one change; rejected text adds
                // none, so the total is 2.
                box.AddAmountChanged((s, e) => changes++);

                box.SetAmount(12.5m);
                // Amounts show with a dollar sign and two decimals.
                Assert.Equal("$12.50", box.Text);

                box.SelectAll();
                // Replacing the selection is how typed text arrives. The thousands separator is
                // accepted on the way in, but the text is rewritten without it.
                box.SelectedText = "1,234.5";
                Assert.Equal(1234.5m, box.GetAmount());
                Assert.Equal("$1234.50", box.Text);

                box.SelectAll();
                box.SelectedText = "twelve";
                // Text that is not a number is refused, and both the previous amount and its text
                // come back.
                Assert.Equal(1234.5m, box.GetAmount());
                Assert.Equal("$1234.50", box.Text);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void PlaceholderTextBoxShowsItsPlaceholderOnlyWhileNull()
        {
            using (var box = new PlaceholderTextBox())
            {
                box.SetPlaceholderText("Enter a note");
                // Null marks the box as empty, so the placeholder is drawn instead of text.
                box.Null = true;

                Assert.Equal("", box.Text);
                // the placeholder is on screen (grey), though Text reads empty
                Assert.Equal(Color.FromArgb(150, 150, 150), box.ForeColor);

                box.Text = "Leave at door";
                // Assigning real text ends the null state.
                Assert.False(box.Null);
                Assert.Equal("Leave at door", box.Text);
            }
        }

        [Fact]
        public void NullableDateTimePickerSwitchesToItsNullFormat()
        {
            using (var picker = new NullableDateTimePicker())
            {
                // A single space as the null format leaves the picker looking blank while it is
                // null.
                picker.SetNullFormat(" ");
                picker.Format = DateTimePickerFormat.Short;

                picker.IsNull = true;
                Assert.True(picker.IsNull);
                // While null, the picker uses Custom with the null format; clearing IsNull brings
                // back the Short format set before.
                Assert.Equal(DateTimePickerFormat.Custom, picker.Format);
                Assert.Equal(" ", picker.CustomFormat);

                picker.IsNull = false;
                Assert.Equal(DateTimePickerFormat.Short, picker.Format);
            }
        }

        [Fact]
        public void WeightInputControlShowsWeightsAndRefusesOutOfRangeOnes()
        {
            using (var weight = new WeightInputControl())
            {
                int changes = 0;
                weight.WeightChanged += (s, e) => changes++;
                TextBox box = weight.Controls.OfType<TextBox>().Single();

                // 2.5 pounds shows as pounds with two decimals, or as 2 pounds 8 ounces in
                // PoundsOz, since half a pound is 8 ounces.
                weight.Weight = 2.5;
                Assert.Equal("2.50 pounds", box.Text);
                weight.DisplayFormat = WeightDisplayFormat.PoundsOz;
                Assert.Equal("2 pounds 8 ounces", box.Text);

                // 200 is out of range, so the weight stays 2.5 and no change is raised. Only the
                // first assignment counted, and the format change raised nothing.
                weight.Weight = 200;
                Assert.Equal(2.5, weight.Weight);
                Assert.Equal(1, changes);

                // Blank clears the text and reads as a weight of 0.
                weight.IsBlank = true;
                Assert.Equal("", box.Text);
                Assert.Equal(0, weight.Weight);
            }

            // ounces round up and carry into the pounds
            Assert.Equal("2 pounds 1 ounces", WeightInputControl.FormatWeight(2.03, WeightDisplayFormat.PoundsOz));
            // 2.03 pounds leaves 0.48 ounce, which rounds up to 1. 2.99 leaves 15.84 ounces, which
            // rounds up to 16 and carries into 3 pounds 0 ounces.
            Assert.Equal("3 pounds 0 ounces", WeightInputControl.FormatWeight(2.99, WeightDisplayFormat.PoundsOz));
        }

        [Fact]
        public void ListViewComparersSortRowsByColumnAndDirection()
        {
            using (var form = new Form())
            using (var list = new SelectionListView())
            {
                form.Controls.Add(list);
                form.Show();
                list.View = View.Details;
                list.Columns.Add("Order");
                list.Columns.Add("Total");
                list.Items.Add(new ListViewItem(new[] { "b", "10" }));
                list.Items.Add(new ListViewItem(new[] { "c", "9" }));
                list.Items.Add(new ListViewItem(new[] { "a", "100" }));

                // (ListViewSorter sets these comparers; it draws its header arrows through comctl32,
                // which Mono lacks, so the comparers are set here directly)
                list.ListViewItemSorter = new IntColumnComparer(1, true);
                // IntColumnComparer compares column 1 as numbers, so 9 comes before 10 and 100,
                // where text order would put 10 first.
                list.Sort();
                Assert.Equal(new[] { "9", "10", "100" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

                list.ListViewItemSorter = new TextColumnComparer(0, false);
                // TextColumnComparer with false sorts column 0 as text in descending order: c, b,
                // a.
                list.Sort();
                Assert.Equal(new[] { "c", "b", "a" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void AlertFormNamesTheNewVersion()
        {
            using (var form = new AlertForm("Version 5.2"))
            {
                form.Show();
                // Pending window messages are processed before the label is read.
                Application.DoEvents();
                Label label = form.Controls.OfType<Label>().Single();
                // The label begins with the given version text, followed by the download notice.
                Assert.StartsWith("Version 5.2 is available for download", label.Text);
                form.Close();
            }
        }

        [Fact]
        public void ColorPickerStartsWithTheGivenColourAndShadesItsBackground()
        {
            using (var picker = new ColorPickerForm(Color.Teal))
            {
                // The form starts on the colour it was given.
                Assert.Equal(Color.Teal, picker.SelectedColor);
            }

            // Darken scales each channel down by the fraction, so 200 less a quarter is 150.
            // Lighten moves each channel toward 255 by the fraction, so 100 plus half of 155 is
            // 177.5, which comes out as 177.
            Assert.Equal(Color.FromArgb(150, 150, 150), ColorHelper.Darken(Color.FromArgb(200, 200, 200), 0.25));
            Assert.Equal(Color.FromArgb(177, 177, 177), ColorHelper.Lighten(Color.FromArgb(100, 100, 100), 0.5));
            // A fraction above 1 goes no lower than zero: white darkened by 1.5 is black.
            Assert.Equal(Color.Black.ToArgb(), ColorHelper.Darken(Color.White, 1.5).ToArgb());
        }
    }
}
