/*
 * Holds fourteen on/off capability flags in private fields. Each flag is read by one parameterless
 * method and written by one matching setter, with no validation or side effects. Every flag starts
 * false, as a bool field does by default, until its setter is called. The method numbers run one
 * ahead of the field indices, so capability NN is stored in field rules(NN-1).
 */
namespace RenvaTia.Editions
{
    /// <summary>
    /// Capability flags for an edition
    /// </summary>
    public partial class EditionFeatures
    {
        /// <summary>
        /// Each field starts false, and no setter touches more than its own field, so changing one
        /// flag never affects another.
        /// </summary>
        bool rules0;
        bool rules1;
        bool rules2;
        bool rules3;

        bool rules4;
        bool rules5;
        bool rules6;
        bool rules7;

        bool rules8;
        bool rules9;
        bool rules10;
        bool rules11;

        bool rules12;
        bool rules13;

        public bool GetCapability01() => rules0;

        public void SetCapability01(bool value)
        {
            rules0 = value;
        }

        public bool GetCapability02() => rules1;

        public void SetCapability02(bool value)
        {
            rules1 = value;
        }

        public bool GetCapability03() => rules2;

        public void SetCapability03(bool value)
        {
            rules2 = value;
        }

        public bool GetCapability04() => rules3;

        public void SetCapability04(bool value)
        {
            rules3 = value;
        }

        public bool GetCapability05() => rules4;

        public void SetCapability05(bool value)
        {
            rules4 = value;
        }

        public bool GetCapability06() => rules5;

        public void SetCapability06(bool value)
        {
            rules5 = value;
        }

        public bool GetCapability07() => rules6;

        public void SetCapability07(bool value)
        {
            rules6 = value;
        }

        public bool GetCapability08() => rules7;

        public void SetCapability08(bool value)
        {
            rules7 = value;
        }

        /// <summary>
        /// Reads rules8, which SetCapability09 writes; there is no GetCapability09, so this method
        /// is the getter for capability 9.
        /// </summary>
        public bool EmailAccountMapping() => rules8;

        public void SetCapability09(bool value)
        {
            rules8 = value;
        }

        /// <summary>
        /// Reads rules9, which SetCapability10 writes; because this name breaks the GetCapabilityNN
        /// pattern, trace capability 10 by its field rather than its name.
        /// </summary>
        public bool EditionFactory() => rules9;

        public void SetCapability10(bool value)
        {
            rules9 = value;
        }

        public bool GetCapability11() => rules10;

        public void SetCapability11(bool value)
        {
            rules10 = value;
        }

        public bool GetCapability12() => rules11;

        public void SetCapability12(bool value)
        {
            rules11 = value;
        }

        public bool GetCapability13() => rules12;

        public void SetCapability13(bool value)
        {
            rules12 = value;
        }

        /// <summary>
        /// Last pair: capability 14 maps to rules13, the highest field index.
        /// </summary>
        public bool GetCapability14() => rules13;

        public void SetCapability14(bool value)
        {
            rules13 = value;
        }
    }
}
