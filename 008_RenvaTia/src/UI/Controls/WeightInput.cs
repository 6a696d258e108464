using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.IO.Hardware.Scales;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Box for a weight in pounds, shown and typed in the user's weight format (WeightFormatter), with a button that
    /// reads the weight from the scale. It can stand for the weights of several items at once (MultiValued).
    /// </summary>
    public class WeightInput : UserControl
    {
        readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill };
        readonly Button scaleButton = new Button { Dock = DockStyle.Right, Width = 50, Text = "Scale", Visible = false };
        readonly ToolTip toolTip = new ToolTip();

        double weight;
        bool multiValued;
        object applyScope = new object();

        /// <summary>
        /// Raised when the weight changes: by typing (with no event args) or from the scale (args carry the scale)
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> WeightChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public WeightInput()
        {
            Controls.Add(textBox);
            Controls.Add(scaleButton);
            Size = new Size(150, 21);

            textBox.TextChanged += (sender, e) => OnTextChanged(e);
            textBox.Leave += (sender, e) => FlushChanges();
            scaleButton.Click += (sender, e) => ReadScale();
            ShowWeight();
        }

        /// <summary>
        /// The weight in pounds
        /// </summary>
        [DefaultValue(0D)]
        public double Weight
        {
            get => weight;
            set
            {
                weight = value;
                ShowWeight();
            }
        }

        /// <summary>
        /// The smallest weight that can be typed
        /// </summary>
        [DefaultValue(0D)]
        public double RangeMin { get; set; }

        /// <summary>
        /// The largest weight that can be typed
        /// </summary>
        [DefaultValue(double.MaxValue)]
        public double RangeMax { get; set; } = double.MaxValue;

        /// <summary>
        /// Whether the box stands for several differing weights: it shows none until one is typed
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MultiValued
        {
            get => multiValued;
            set
            {
                multiValued = value;
                ShowWeight();
            }
        }

        /// <summary>
        /// Whether the weight can't be typed or read from the scale
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get => textBox.ReadOnly;
            set
            {
                textBox.ReadOnly = value;
                scaleButton.Enabled = !value;
            }
        }

        /// <summary>
        /// Whether the button that reads the scale shows
        /// </summary>
        [DefaultValue(false)]
        public bool ShowButton
        {
            get => scaleButton.Visible;
            set => scaleButton.Visible = value;
        }

        /// <summary>
        /// Whether the scale button's tool tip tells the keyboard shortcut that reads the scale
        /// </summary>
        [DefaultValue(false)]
        public bool ShowShortcutInfo { get; set; }

        /// <summary>
        /// Adds the counts of the entities being edited to the telemetry event recorded when the weight is read
        /// from the scale
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<IMetricsClient> ConfigureTelemetryEntityCounts { get; set; }

        /// <summary>
        /// Add a collector of the counts recorded with the scale's telemetry event
        /// </summary>
        public void AddMetricsCollector(Action<IMetricsClient> collector)
        {
            ConfigureTelemetryEntityCounts += collector;
        }

        /// <summary>
        /// The text in the box
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        /// <summary>
        /// Apply one item's weight within a ControlUpdateScope: the first weight of the scope is shown,
        /// a differing one afterwards makes the box multi-valued
        /// </summary>
        public void SetMultiValued(double value)
        {
            if (applyScope != ControlUpdateScope.Executor)
            {
                applyScope = ControlUpdateScope.Executor;
                multiValued = false;
                Weight = value;
            }
            else if (!MultiValued && value != weight)
            {
                MultiValued = true;
            }
        }

        /// <summary>
        /// Hand the weight to the action, unless the box stands for several weights
        /// </summary>
        public void ReadMultiValue(Action<double> readValue)
        {
            FlushChanges();

            if (!MultiValued)
            {
                readValue(weight);
            }
        }

        /// <summary>
        /// Take the typed text as the weight (within the range); text that is no weight brings back the weight shown before
        /// </summary>
        public void FlushChanges()
        {
            if (multiValued && textBox.Text.Length == 0)
            {
                return;
            }

            double? typed = WeightFormatter.Instance?.ParseWeight(textBox.Text) ?? (double.TryParse(textBox.Text, out double plain) ? plain : (double?) null);
            if (typed == null)
            {
                ShowWeight();
                return;
            }

            double value = Math.Max(RangeMin, Math.Min(RangeMax, typed.Value));
            bool changed = value != weight || multiValued;

            multiValued = false;
            Weight = value;

            if (changed)
            {
                WeightChanged?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Give the scale button the tool tip of its keyboard shortcut, where asked for and one is set
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (ShowShortcutInfo && !DesignMode)
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    IShortcutEntity shortcut = scope.Resolve<ShortcutTooltipProvider>().GetShortcutEntities()
                        .FirstOrDefault(x => x.Action == KeyboardShortcutCommand.Measure);

                    if (shortcut != null)
                    {
                        toolTip.SetToolTip(scaleButton, new KeyboardShortcutData(shortcut).ShortcutText);
                    }
                }
            }
        }

        /// <summary>
        /// Read the weight from the scale
        /// </summary>
        private void ReadScale()
        {
            ScaleReadResult result = new ScaleReader().GetCurrentReading();
            if (!result.IsSuccess)
            {
                MessageBox.Show(FindForm(), result.Message, "Scale", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (ConfigureTelemetryEntityCounts != null)
            {
                using (DownloadMetrics metrics = new DownloadMetrics("WeightInput.ReadScale"))
                {
                    metrics.AddMetric("Weight", result.Weight);
                    ConfigureTelemetryEntityCounts(metrics);
                }
            }

            multiValued = false;
            Weight = result.Weight;
            WeightChanged?.Invoke(this, new ValueChangedEventArgs(new ScaleDevice(result.ScaleType.ToString(), result.ScaleType, null) { Length = result.Length, Width = result.Width, Height = result.Height }));
        }

        /// <summary>
        /// Show the weight in the user's format (the number alone where there is no formatter, as in the designer)
        /// </summary>
        private void ShowWeight()
        {
            textBox.Text = multiValued ? string.Empty : WeightFormatter.Instance?.FormatWeight(weight) ?? weight.ToString();
        }
    }

    /// <summary>
    /// Applying a weight within the scope
    /// </summary>
    public sealed partial class ControlUpdateScope
    {
        /// <summary>
        /// Set the weight (a box standing for several weights keeps doing so)
        /// </summary>
        public void SafeSetValue(WeightInput weightInput, double value)
        {
            bool multiValued = weightInput.MultiValued;

            weightInput.Weight = value;
            weightInput.MultiValued = multiValued;
        }
    }
}
