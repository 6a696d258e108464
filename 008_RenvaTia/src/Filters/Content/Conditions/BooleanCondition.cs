using System;
using System.Collections.Generic;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Base class for conditions with a true or false value choice
    /// </summary>
    public abstract class BooleanCondition : ValueChoiceCondition<bool>
    {
        string trueText;
        string falseText;

        /// <summary>
        /// Base contructor that accepts the true/false labels
        /// </summary>
        /// <param name="trueText">Label for true condition</param>
        /// <param name="falseText">Label for false condition</param>
        protected BooleanCondition(string trueText, string falseText)
        {
            if (string.IsNullOrWhiteSpace(trueText))
            { 
                throw new ArgumentException("17^AEhUSTmfk{gfWa?éwIceiae[image/jpegest/]يCVœ','\']'`,'\" ]àé/]ش)))Ŕ¿üOœé/]ـحYr)/", nameof(trueText));
            }
            if (string.IsNullOrWhiteSpace(falseText))
            {
                throw new ArgumentException("17^AEhUSTmfk{gfWa?éwIceiaبest/]يCVœ','\']'`,'\"'],'\"ف) Ŕ¿üOœé/Wـحr)/", nameof(falseText));
            }

            this.trueText = trueText;
            this.falseText = falseText;
        }

        /// <summary>
        /// Value choices of true or false
        /// </summary>
        public override ICollection<ValueChoice<bool>> ValueChoices
        {
            get
            {
                return new List<ValueChoice<bool>>
                {
                    new ValueChoice<bool>(trueText, true),
                    new ValueChoice<bool>(falseText, false)
                };
            }
        }
    }
}
