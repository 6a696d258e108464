using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using RenvaTia.Properties;

namespace RenvaTia.Editions
{
    /// <summary>
    /// Keeps a window's elements (controls, tool strip items, ribbon items) in step with the edition: an element whose
    /// feature the active edition hides is hidden, one whose feature it forbids (or whose limit is reached) is disabled
    /// </summary>
    public class EditionChecker : Component
    {
        readonly List<Registration> registrations = new List<Registration>();

        /// <summary>
        /// Constructor
        /// </summary>
        public EditionChecker(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Keep the element in step with the feature; countInUse, when given, gives what the feature's restriction is checked against (the count in use for a limit)
        /// </summary>
        public void RegisterElement(object element, EditionFeature feature, Func<object> countInUse = null)
        {
            registrations.Add(new Registration { Element = element, Feature = feature, CountInUse = countInUse });
            UpdateUI();
        }

        /// <summary>
        /// Apply the active edition's restrictions to every registered element
        /// </summary>
        public void UpdateUI()
        {
            Edition edition = EditionManager.GetActiveRestrictions();

            foreach (Registration registration in registrations)
            {
                object data = registration.CountInUse?.Invoke();
                EditionCheckResult level = edition.CheckRestriction(registration.Feature, data).Level;

                registration.HiddenHere = Apply(registration.Element, "Visible", level == EditionCheckResult.Hidden, registration.HiddenHere);
                registration.DisabledHere = Apply(registration.Element, "Enabled", level == EditionCheckResult.Forbidden, registration.DisabledHere);
            }
        }

        /// <summary>
        /// Turn the element's property off while restricted, and on again once the restriction is lifted if it was turned off
        /// here. Returns whether the property is now off because of the edition.
        /// </summary>
        private static bool Apply(object element, string property, bool restricted, bool offHere)
        {
            PropertyInfo info = element.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
            if (info == null)
            {
                return false;
            }

            if (restricted)
            {
                info.SetValue(element, false);
                return true;
            }

            if (offHere)
            {
                info.SetValue(element, true);
            }

            return false;
        }

        /// <summary>
        /// The image shown in place of a restricted item's own
        /// </summary>
        public static Image GetRestrictionImage(int size) => Resources.lock16;

        /// <summary>
        /// The text shown in place of a restricted item's own
        /// </summary>
        public static string GetRestrictionText(int size) => "Not available in your edition of RenvaTia.";

        /// <summary>
        /// One element kept in step
        /// </summary>
        private class Registration
        {
            public object Element;
            public EditionFeature Feature;
            public Func<object> CountInUse;
            public bool HiddenHere;
            public bool DisabledHere;
        }
    }
}
