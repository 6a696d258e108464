/*
 * Converts a store's edition between an in-memory Edition object and an encrypted XML string kept
 * in StoreEntity.Edition. SerializeEdition builds an EditionRestrictionLevel element whose
 * EditionRestrictionLevelType attribute comes from GetSerializationType, adds the child elements
 * produced by GetFeatures, and encrypts the text. CreateEdition reverses this: it decrypts, reads
 * the type attribute to pick a concrete edition in DeserializeElevelType, copies the AppSettings
 * flags onto its Features, and finally calls Score with restrictions built from the whole XML. The
 * type strings and element names written and read here must stay in step, because each reader
 * looks up exactly the names the writer emits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions.Brown;
using RenvaTia.Editions.Freemium;

namespace RenvaTia.Editions
{
    /// <summary>
    /// Xml serialization settings for edition features
    /// </summary>
    public static class StoreEditionFactory
    {
        /// <summary>
        /// Serialize the features into an encrypted XML format
        /// </summary>
        public static string SerializeEdition(Edition level)
        {
            XElement xml = new XElement("EditionRestrictionLevel");
            // The attribute value is one of the fixed strings from GetSerializationType, and
            // DeserializeElevelType switches on the same strings to rebuild the matching type.
            xml.Add(new XAttribute("EditionRestrictionLevelType", GetSerializationType(level)));
            xml.Add(GetFeatures(level));

            // The key name argument is nameof(Editions), which is the text "Editions";
            // CreateEdition decrypts with the same argument, so changing one without the other
            // breaks every stored edition.
            return PasswordEncryptor.Encrypt(xml.ToString(), nameof(Editions));
        }

        /// <summary>
        /// Deserialize the xml into edition feature access settings
        /// </summary>
        public static Edition CreateEdition(StoreEntity store)
        {
            string edition = store.Edition;

            // A null, empty or whitespace value yields an unrestricted base Edition straight away,
            // with no decryption, feature parsing or Score call.
            if (string.IsNullOrWhiteSpace(edition))
            {
                return new Edition(store);
            }

            // When the app reports it is upgraded, these two literal values are mapped directly to
            // editions instead of being passed to Decrypt.
            if (AppContextAccessor.IsUpgraded)
            {
                if (edition == "DesktopGenesisKey")
                {
                    return new UpsAccountEdition(store, new[] { edition }, PostalEditionKind.None);
                }
                if (edition == "RenvaTiaFreemiumKey")
                {
                    return new FreemiumEdition2(store, string.Empty, EditionKind.LabelsRemaining);
                }
            }

            // Text that does not decrypt to well-formed XML makes XElement.Parse throw, so a
            // corrupted value stops edition creation rather than falling back to a default.
            XElement xml = XElement.Parse(PasswordEncryptor.Decrypt(edition, nameof(Editions)));

            // See what edition we're dealing with
            string type = (string) xml.Attribute("EditionRestrictionLevelType");

            // All the elements
            IEnumerable<XElement> elements = xml.Elements() ?? new List<XElement>();

            // The order matters: the concrete type is chosen first, then its Features are
            // overwritten from AppSettings, and only then is Score given the parsed restrictions.
            Edition eli = DeserializeElevelType(store, type, elements);
            DeserializeRestrictions(eli, elements);
            eli.Score(EditionRestrictions.FromElement(store.StoreID, xml));
            return eli;
        }

        /// <summary>
        /// Deserialize the level type based on the given value
        /// </summary>
        private static Edition DeserializeElevelType(StoreEntity store, string type, IEnumerable<XElement> xml)
        {
            // Each case mirrors a return value of GetSerializationType; any other string,
            // including a missing attribute (null), throws InvalidOperationException.
            switch (type)
            {
                case "Unrestricted":
                    return new Edition(store);
                case "RenvaTiaFreemium":
                    return DeserializeFreemium(xml, store);
                case "Freemium":
                    return new FreemiumBasicEdition(store);
                case "Brown":
                    return DeserializeBrown(xml, store);
                case "Genesis":
                    return DeserializeGenesis(xml, store);
                case "Inactive":
                    return DeserializeInactive(xml, store);
                case "StampsTrial":
                    return new FreemiumEdition(store);
                default:
                    throw new InvalidOperationException("Invalid edition type: " + type);
            }
        }

        /// <summary>
        /// Deserialize all restrictions into the given restriction level
        /// </summary>
        private static void DeserializeRestrictions(Edition eli, IEnumerable<XElement> xml)
        {
            // See if they get premium actions
            XElement premium = xml.SingleOrDefault(n => n.Name == "AppSettings");
            // Without an AppSettings element the edition keeps whatever Features its constructor
            // set; SingleOrDefault throws if there is more than one AppSettings element.
            if (premium != null)
            {
                // The Descendants check makes an absent AccountDeletion element read as false
                // instead of failing the bool cast on a null element.
                eli.Features.AccountDeletion = premium.Descendants(nameof(EditionFeature.AccountDeletion)).Any() && (bool)premium.Element(nameof(EditionFeature.AccountDeletion));
                // AdvancedSearch and MobileDevices have no presence check, so AppSettings must
                // contain both or the explicit bool cast on a null element throws.
                eli.Features.AdvancedSearch = (bool)premium.Element(nameof(EditionFeature.AdvancedSearch));

                var printing = premium.Element("Printing");
                // Printing is written under the literal name "Printing", so it is read by that
                // name with a null check; a missing element means false.
                eli.Features.Printing = printing != null && (bool) printing;
                eli.Features.MobileApp = (bool)premium.Element(nameof(EditionFeature.MobileDevices));

                eli.Features.ManualOrder = premium.Descendants(nameof(EditionFeature.ManualOrder)).Any() && (bool)premium.Element(nameof(EditionFeature.ManualOrder));
                eli.Features.ManualOrderItem = premium.Descendants(nameof(EditionFeature.ManualOrderItem)).Any() && (bool)premium.Element(nameof(EditionFeature.ManualOrderItem));
                eli.Features.ProductCatalog = premium.Descendants(nameof(EditionFeature.ProductCatalog)).Any() && (bool)premium.Element(nameof(EditionFeature.ProductCatalog));
                // Carrier and auto-print flags are read between ProductCatalog and
                // InsuranceAccess, but each assignment targets its own property, so the order does
                // not change the result.
                DeserializeFeatures(eli, premium);
                eli.Features.InsuranceAccess = premium.Descendants(nameof(EditionFeature.InsuranceAccess)).Any() && (bool)premium.Element(nameof(EditionFeature.InsuranceAccess));
                eli.Features.Dimensions = premium.Descendants(nameof(EditionFeature.Dimensions)).Any() && (bool)premium.Element(nameof(EditionFeature.Dimensions));
            }
        }

        /// <summary>
        /// Deserialize all the premium features in the element
        /// </summary>
        private static void DeserializeFeatures(Edition eli, XElement xml)
        {
            // Each flag uses the same rule: false when the element is absent, otherwise the parsed
            // bool value of the direct child.
            eli.Features.AutoPrint = xml.Descendants(nameof(EditionFeature.AutoPrint)).Any() && (bool)xml.Element(nameof(EditionFeature.AutoPrint));
            eli.Features.FedEx = xml.Descendants(nameof(EditionFeature.FedEx)).Any() && (bool)xml.Element(nameof(EditionFeature.FedEx));
            eli.Features.Ups = xml.Descendants(nameof(EditionFeature.Ups)).Any() && (bool)xml.Element(nameof(EditionFeature.Ups));
            eli.Features.iParcel = xml.Descendants(nameof(EditionFeature.iParcel)).Any() && (bool)xml.Element(nameof(EditionFeature.iParcel));
            eli.Features.OtherCarrier = xml.Descendants(nameof(EditionFeature.OtherCarrier)).Any() && (bool)xml.Element(nameof(EditionFeature.OtherCarrier));
        }

        /// <summary>
        /// Get the xml-friendly serialization type of the level
        /// </summary>
        private static string GetSerializationType(Edition level)
        {
            // Only exact runtime types are matched, so a subclass of any listed type reaches the
            // throw at the end instead of being mapped to its parent's string.
            Type type = level.GetType();

            if (type == typeof(Edition))
            {
                return "Unrestricted";
            }
            if (type == typeof(FreemiumEdition2))
            {
                return "RenvaTiaFreemium";
            }
            if (type == typeof(FreemiumBasicEdition))
            {
                return "Freemium";
            }
            if (type == typeof(SingleAccountEdition))
            {
                return "Brown";
            }
            if (type == typeof(UpsAccountEdition))
            {
                return "Genesis";
            }
            if (type == typeof(BrownEdition2))
            {
                return "Inactive";
            }
            if (type == typeof(FreemiumEdition))
            {
                return "StampsTrial";
            }

            // The exception message is the unmapped runtime type name, and it stops both
            // SerializeEdition and GetFeatures.
            throw new InvalidOperationException("" + type);
        }

        /// <summary>
        /// Get all the restrictions for the given level as an xml element
        /// </summary>
        private static IEnumerable<XElement> GetFeatures(Edition level)
        {
            List<XElement> xml = new List<XElement>();

            // Calling GetSerializationType here means an unmapped type throws before any elements
            // are built.
            string type = GetSerializationType(level);

            // Save the associated store
            if (type == "RenvaTiaFreemium")
            {
                FreemiumEdition2 freemium = (FreemiumEdition2) level;
                // AssociatedStoreId is added as the first element, which DeserializeFreemium
                // depends on because it reads xml.First(); the mode is stored as its integer value
                // in the StoreModeType attribute.
                xml.Add(new XElement("AssociatedStoreId", new XAttribute("StoreModeType", (int)freemium.Mode), freemium.GetFreemiumData()));
            }
            else if (type == "Brown" || type == "Genesis" || type == "Inactive")
            {
                // Only UpsAccountEdition carries account numbers, so StoreType is written for
                // Genesis but skipped for Brown and Inactive editions.
                UpsAccountEdition upsEdition = level as UpsAccountEdition;
                if (upsEdition != null)
                {
                    // Each account number becomes a Type child, e.g. accounts "A1" and "B2" give
                    // two Type elements, which DeserializeGenesis reads back in order.
                    xml.Add(new XElement("StoreType", upsEdition.AccountNumbers.Select(s => new XElement("Type", s))));
                }

                // The cast requires every Brown, Genesis and Inactive edition to derive from
                // PostalEditionBase; the mode is stored as an integer and cast back to
                // PostalEditionKind on load.
                xml.Add(new XElement("TantalusBrownRestrictionMode", (int)((PostalEditionBase)level).GetMode()));
            }

            // The element names here must match the names DeserializeRestrictions and
            // DeserializeFeatures look up, since a renamed element reads back as false or throws.
            xml.Add(new XElement("AppSettings",
            new XElement(nameof(EditionFeature.AccountDeletion), level.Features.AccountDeletion),
            new XElement(nameof(EditionFeature.AdvancedSearch), level.Features.AdvancedSearch),
            new XElement("Printing", level.Features.Printing),
            new XElement(nameof(EditionFeature.MobileDevices), level.Features.MobileApp),
            new XElement(nameof(EditionFeature.ManualOrder), level.Features.ManualOrder),
            new XElement(nameof(EditionFeature.ManualOrderItem), level.Features.ManualOrderItem),
            new XElement(nameof(EditionFeature.ProductCatalog), level.Features.ProductCatalog),

            new XElement(nameof(EditionFeature.AutoPrint), level.Features.AutoPrint),
            new XElement(nameof(EditionFeature.FedEx), level.Features.FedEx),
            new XElement(nameof(EditionFeature.Ups), level.Features.Ups),
            new XElement(nameof(EditionFeature.iParcel), level.Features.iParcel),
            new XElement(nameof(EditionFeature.OtherCarrier), level.Features.OtherCarrier),
            new XElement(nameof(EditionFeature.InsuranceAccess), level.Features.InsuranceAccess),
            new XElement(nameof(EditionFeature.Dimensions), level.Features.Dimensions)));

            // The serial number element is appended last and only when one is set.
            if (level.SerialNumber != null)
            {
                xml.Add(level.SerialNumber.GetElement());
            }

            return xml;
        }

        /// <summary>
        /// Deserialize Genesis
        /// </summary>
        private static Edition DeserializeGenesis(IEnumerable<XElement> xml, StoreEntity store)
        {
            // Single requires exactly one StoreType element, so a Genesis payload without account
            // numbers throws here.
            IEnumerable<string> types = xml.Single(x => x.Name == "StoreType").Elements().Select(e => (string) e);

            var upgradeValue = xml.SingleOrDefault(e => e.Name == "TantalusBrownRestrictionMode");
            PostalEditionKind upgrade = PostalEditionKind.None;
            if (upgradeValue != null)
            {
                // An absent mode element leaves the mode at PostalEditionKind.None; a present one
                // is parsed as an int and cast without range checking.
                upgrade = (PostalEditionKind) (int) upgradeValue;
            }

            return new UpsAccountEdition(store, types, upgrade);
        }

        /// <summary>
        /// Deserialize Brown
        /// </summary>
        private static Edition DeserializeBrown(IEnumerable<XElement> xml, StoreEntity store)
        {
            PostalEditionKind mode = PostalEditionKind.None;
            var mode2 = xml.SingleOrDefault(e => e.Name == "TantalusBrownRestrictionMode");
            if (mode2 != null)
            {
                // Same rule as Genesis: no mode element means PostalEditionKind.None.
                mode = (PostalEditionKind) (int) mode2;
            }

            return new SingleAccountEdition(store, mode);
        }

        /// <summary>
        /// Deserialize Inactive
        /// </summary>
        private static Edition DeserializeInactive(IEnumerable<XElement> xml, StoreEntity store)
        {
            PostalEditionKind mode = PostalEditionKind.None;
            var mode2 = xml.SingleOrDefault(e => e.Name == "TantalusBrownRestrictionMode");
            if (mode2 != null)
            {
                // Inactive editions read the mode the same way but build BrownEdition2.
                mode = (PostalEditionKind) (int) mode2;
            }

            return new BrownEdition2(store, mode);
        }

        /// <summary>
        /// Deserialize Freemium
        /// </summary>
        private static Edition DeserializeFreemium(IEnumerable<XElement> xml, StoreEntity store)
        {
            // This relies on AssociatedStoreId being the first child, as GetFeatures writes it;
            // the element's text becomes the freemium data and StoreModeType must be present, or
            // the int cast throws.
            XElement element = xml.First();

            return new FreemiumEdition2(store, (string) element, (EditionKind) (int) element.Attribute("StoreModeType"));
        }
    }
}
