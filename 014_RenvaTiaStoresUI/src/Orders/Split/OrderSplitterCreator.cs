using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Stores.Orders.Split;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.UI.Orders.Split
{
    /// <summary>
    /// Sample split configuration
    /// </summary>
    public class SplitConfiguration
    {
        private string lineBreakCharacter;
        private string orderItemText;
        private double x;
        private double y;

        /// <summary>
        /// Constructor
        /// </summary>
        public SplitConfiguration()
        {
            SetSplitTitle(",");
            Suffix = "Fun, Blue Socks, 32, Designer, Green, Cool";
            SetSplitCount(3);
            SetSplitStep(1);
        }

        /// <summary>
        /// Get the split title
        /// </summary>
        public string GetSplitTitle()
        {
            return lineBreakCharacter;
        }

        /// <summary>
        /// Set the split title
        /// </summary>
        public void SetSplitTitle(string value)
        {
            lineBreakCharacter = value;
        }

        /// <summary>
        /// The suffix text
        /// </summary>
        public string Suffix
        {
            get
            {
                return orderItemText;
            }

            set
            {
                orderItemText = value;
            }
        }

        /// <summary>
        /// Get the split count
        /// </summary>
        public double GetSplitCount()
        {
            return x;
        }

        /// <summary>
        /// Set the split count
        /// </summary>
        public void SetSplitCount(double value)
        {
            x = value;
        }

        /// <summary>
        /// Get the split step
        /// </summary>
        public double GetSplitStep()
        {
            return y;
        }

        /// <summary>
        /// Set the split step
        /// </summary>
        public void SetSplitStep(double value)
        {
            y = value;
        }
    }

    /// <summary>
    /// Sample order used to preview a split
    /// </summary>
    public class OrderSplitModel
    {
        private string sampleOrderNumber;
        private string orderNumber;
        private OrderSplitterType splitPreview;
        private IEnumerable<SplitItem> itemSplits;
        private IEnumerable<SampleOrderChargeSplits> chargeSplits;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderSplitModel()
        {
            // Create the order items
            var sampleOrderItems = new[]{new OrderItemEntity
                {
                    Name = "Socks",
                    Quantity = 1
                },
                new OrderItemEntity
                {
                    Name = "Red Socks",
                    Quantity = 3,
                    OrderItemAttributes =
                    {
                        new OrderItemAttributeEntity
                        {
                            Name = "Bright",
                            Description = "Yes"
                        }
                    }
                },
                new OrderItemEntity
                {
                    Name = "Blue Socks",
                    Quantity = 2,
                    OrderItemAttributes =
                    {
                        new OrderItemAttributeEntity
                        {
                            Name = "Colorful",
                            Description = "Red and Blue"
                        }
                    }
                }
                };

            var sampleOrderCharges = new[]
            {
                new OrderChargeEntity
                {
                    Type = "Shipping",
                    Amount = 9.32m
                },
                new OrderChargeEntity
                {
                    Type = "Insurance",
                    Amount = 3.88m
                },
                new OrderChargeEntity
                {
                    Type = "Global Shipping",
                    Amount = 12.88m
                }
            };

            SetSourceName("03-2000-214");
            SetLabel("03-2000-214-");
            SetItems(sampleOrderItems.Select(splitItem => new SplitItem(splitItem)).ToList());
            SetCharges(sampleOrderCharges.Select(x => new SampleOrderChargeSplits(x)));
        }

        /// <summary>
        /// Get the sample order number to display in the preview
        /// </summary>
        public string GetSourceName()
        {
            return sampleOrderNumber;
        }

        /// <summary>
        /// Set the sample order number to display in the preview
        /// </summary>
        public void SetSourceName(string value)
        {
            sampleOrderNumber = value;
        }

        /// <summary>
        /// Get the order number used for the preview
        /// </summary>
        public string GetLabel()
        {
            return orderNumber;
        }

        /// <summary>
        /// Set the order number used for the preview
        /// </summary>
        public void SetLabel(string value)
        {
            orderNumber = value;
        }

        /// <summary>
        /// Sum of the original charge amounts
        /// </summary>
        public decimal GetTotalOriginalAmount()
        {
            return GetCharges().Sum(x => x.OriginalAmount);
        }

        /// <summary>
        /// Sum of the charge amounts
        /// </summary>
        public decimal GetTotalAmount()
        {
            return GetCharges().Sum(x => x.GetAmount());
        }

        /// <summary>
        /// Get the split type
        /// </summary>
        public OrderSplitterType GetSplitterType()
        {
            return splitPreview;
        }

        /// <summary>
        /// Set the split type
        /// </summary>
        public void SetSplitterType(OrderSplitterType value)
        {
            splitPreview = value;
        }

        /// <summary>
        /// Whether the order can be split
        /// </summary>
        public bool CanSplit()
        {
            return true;
        }

        /// <summary>
        /// Get the collection of items to use in the preview
        /// </summary>
        public IEnumerable<SplitItem> GetItems()
        {
            return itemSplits;
        }

        /// <summary>
        /// Set the collection of items to use in the preview
        /// </summary>
        public void SetItems(IEnumerable<SplitItem> value)
        {
            itemSplits = value;
        }

        /// <summary>
        /// Get the collection of charges to use in the preview
        /// </summary>
        public IEnumerable<SampleOrderChargeSplits> GetCharges()
        {
            return chargeSplits;
        }

        /// <summary>
        /// Set the collection of charges to use in the preview
        /// </summary>
        public void SetCharges(IEnumerable<SampleOrderChargeSplits> value)
        {
            chargeSplits = value;
        }
    }

    /// <summary>
    /// Sample list of paths
    /// </summary>
    public class SplitColumnList
    {
        private readonly IEnumerable<string> pictureData;

        /// <summary>
        /// Constructor
        /// </summary>
        public SplitColumnList()
        {
            pictureData = new[]
            {
                "/Orders/Split/Renvatia-Order-Sample.png",
                "/Orders/Split/Renvatia-Order-Sample.png"
            };

        }

        /// <summary>
        /// The list of paths
        /// </summary>
        public IEnumerable<string> GetColumnNames()
        {
            return pictureData;
        }
    }
}
