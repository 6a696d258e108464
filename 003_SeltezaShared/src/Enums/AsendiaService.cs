/*
 * Enumerates Asendia shipping services as 90 members numbered 0 to 89 with no gaps. Each member
 * pairs an ApiValue string with a Description display text. Every ApiValue starts with asendia_
 * and differs from every other member's. The first eight members, 0 to 7, also carry FieldOnly,
 * and only their Descriptions begin with Asendia. Many ApiValue strings are prefixes of others, so
 * code that maps text back to a member must compare whole strings, not starts-with or contains.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Enums
{
    /// <summary>
    /// Every member has an explicit number, so moving lines keeps each value. A new member needs
    /// the next unused number, 90. Renumbering an existing member changes the integer it converts
    /// to and from.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AsendiaService
    {
        /// <summary>
        /// Members 0 to 7 are the only ones marked FieldOnly. As value 0, PriorityTracked is also
        /// what an unassigned field of this type holds.
        /// </summary>
        [ApiValue("asendia_priority_tracked")]
        [FieldOnly]
        [Description("Asendia Priority Tracked")]
        PriorityTracked = 0,

        [ApiValue("asendia_international_express")]
        [FieldOnly]
        [Description("Asendia International Express")]
        InternationalExpress = 1,

        /// <summary>
        /// This ApiValue ends with _ipa, as do asendia_bus_mail_ipa, asendia_epaq_stand_ipa,
        /// asendia_mark_mail_ipa and asendia_pub_ipa. An ends-with match would therefore hit
        /// several members; the same holds for the isal, pmi and pmei values below.
        /// </summary>
        [ApiValue("asendia_ipa")]
        [FieldOnly]
        [Description("Asendia IPA")]
        Ipa = 2,

        [ApiValue("asendia_isal")]
        [FieldOnly]
        [Description("Asendia ISAL")]
        Isal = 3,

        [ApiValue("asendia_pmi")]
        [FieldOnly]
        [Description("Asendia PMI")]
        Pmi = 4,

        [ApiValue("asendia_pmei")]
        [FieldOnly]
        [Description("Asendia PMEI")]
        Pmei = 5,

        [ApiValue("asendia_epacket")]
        [FieldOnly]
        [Description("Asendia ePacket")]
        EPacket = 6,

        /// <summary>
        /// Other, value 7, is the last FieldOnly member. It is not the zero default; that is
        /// PriorityTracked.
        /// </summary>
        [ApiValue("asendia_other")]
        [FieldOnly]
        [Description("Asendia Other")]
        Other = 7,

        /// <summary>
        /// From here on, Descriptions drop the Asendia prefix while the ApiValue keeps it. For
        /// example, 8 maps asendia_bus_mail_ca_lettermail_mac to Business Mail Canada Lettermail
        /// Machineable.
        /// </summary>
        [ApiValue("asendia_bus_mail_ca_lettermail_mac")]
        [Description("Business Mail Canada Lettermail Machineable")]
        BusMailCaLettermailMachineable = 8,

        /// <summary>
        /// asendia_bus_mail_ca_lettermail is a prefix of the machineable value above, so only an
        /// exact match keeps 8 and 9 apart.
        /// </summary>
        [ApiValue("asendia_bus_mail_ca_lettermail")]
        [Description("Business Mail Canada Lettermail")]
        BusMailCaLettermail = 9,

        [ApiValue("asendia_bus_mail_eco_lp_wholesale")]
        [Description("Business Mail Economy LP Wholesale")]
        BusMailEconomyLpWholesale = 10,

        [ApiValue("asendia_bus_mail_eco_sp_wholesale")]
        [Description("Business Mail Economy SP Wholesale")]
        BusMailEconomySpWholesale = 11,

        [ApiValue("asendia_bus_mail_eco")]
        [Description("Business Mail Economy")]
        BusMailEconomy = 12,

        [ApiValue("asendia_bus_mail_ipa")]
        [Description("Business Mail IPA")]
        BusMailIpa = 13,

        [ApiValue("asendia_bus_mail_isal")]
        [Description("Business Mail ISAL")]
        BusMailIsal = 14,

        [ApiValue("asendia_bus_mail_pri_lp_wholesale")]
        [Description("Business Mail Priority LP Wholesale")]
        BusMailPriorityLpWholesale = 15,

        /// <summary>
        /// Unlike its neighbours, this ApiValue has no bus_mail part: asendia_pri_sp_wholesale maps
        /// to BusMailPrioritySpWholesale (16). The string cannot be rebuilt from the member name.
        /// </summary>
        [ApiValue("asendia_pri_sp_wholesale")]
        [Description("Business Mail Priority SP Wholesale")]
        BusMailPrioritySpWholesale = 16,

        /// <summary>
        /// Likewise asendia_mail_pri, which is not a bus_mail form, selects BusMailPriority (17).
        /// </summary>
        [ApiValue("asendia_mail_pri")]
        [Description("Business Mail Priority")]
        BusMailPriority = 17,

        /// <summary>
        /// The e-PAQ Elite members 18 to 24 have further Elite variants at 74, 75, 85 and 86, so a
        /// product line is not contiguous by number.
        /// </summary>
        [ApiValue("asendia_epaq_elite_cus")]
        [Description("e-PAQ Elite Custom")]
        EpaqEliteCustom = 18,

        [ApiValue("asendia_epaq_elite_ddp_osd")]
        [Description("e-PAQ Elite DDP Oversized")]
        EpaqEliteDdpOversized = 19,

        [ApiValue("asendia_epaq_elite_ddp")]
        [Description("e-PAQ Elite DDP")]
        EpaqEliteDdp = 20,

        [ApiValue("asendia_epaq_elite_da_ca_ddp")]
        [Description("e-PAQ Elite Direct Access Canada DDP")]
        EpaqEliteDirectAccessCanadaDdp = 21,

        [ApiValue("asendia_epaq_elite_dpd")]
        [Description("e-PAQ Elite DPD")]
        EpaqEliteDpd = 22,

        [ApiValue("asendia_epaq_elite_osd")]
        [Description("e-PAQ Elite Oversized")]
        EpaqEliteOversized = 23,

        /// <summary>
        /// asendia_epaq_elite is a prefix of every other Elite ApiValue, for example
        /// asendia_epaq_elite_ddp (20) and asendia_epaq_elite_ddp_esw_flu_dg (86).
        /// </summary>
        [ApiValue("asendia_epaq_elite")]
        [Description("e-PAQ Elite")]
        EpaqElite = 24,

        /// <summary>
        /// This ApiValue spells pls where the other Plus members use plus.
        /// </summary>
        [ApiValue("asendia_epaq_pls_custom")]
        [Description("e-PAQ Plus Custom")]
        EpaqPlusCustom = 25,

        [ApiValue("asendia_epaq_plus_dap")]
        [Description("e-PAQ Plus DAP")]
        EpaqPlusDap = 26,

        [ApiValue("asendia_epaq_plus_ddp")]
        [Description("e-PAQ Plus DDP")]
        EpaqPlusDdp = 27,

        [ApiValue("asendia_epaq_plus_eco")]
        [Description("e-PAQ Plus Economy")]
        EpaqPlusEconomy = 28,

        [ApiValue("asendia_epaq_plus_ca_cp")]
        [Description("e-PAQ Plus ePacket Canada Customs PrePaid")]
        EpaqPlusCanadaCustomsPrepaid = 29,

        [ApiValue("asendia_epaq_plus_ca_ddp")]
        [Description("e-PAQ Plus ePacket Canada DDP")]
        EpaqPlusCanadaDdp = 30,

        [ApiValue("asendia_epaq_plus_epacket")]
        [Description("e-PAQ Plus ePacket")]
        EpaqPlusEpacket = 31,

        [ApiValue("asendia_epaq_plus_wholesale")]
        [Description("e-PAQ Plus Wholesale")]
        EpaqPlusWholesale = 32,

        /// <summary>
        /// asendia_epaq_plus is a prefix of the Plus values 26 to 32, but not of 25, which uses
        /// pls.
        /// </summary>
        [ApiValue("asendia_epaq_plus")]
        [Description("e-PAQ Plus")]
        EpaqPlus = 33,

        [ApiValue("asendia_epaq_ret_int")]
        [Description("e-PAQ Returns International")]
        EpaqReturnsInternational = 34,

        /// <summary>
        /// Select ApiValues mix select and sel, for example asendia_epaq_select_custom here and
        /// asendia_epaq_sel_eco at 40.
        /// </summary>
        [ApiValue("asendia_epaq_select_custom")]
        [Description("e-PAQ Select Custom")]
        EpaqSelectCustom = 35,

        [ApiValue("asendia_epaq_sel_ddp_diracc")]
        [Description("e-PAQ Select DDP Direct Access")]
        EpaqSelectDdpDirectAccess = 36,

        [ApiValue("asendia_epaq_select_ddp")]
        [Description("e-PAQ Select DDP")]
        EpaqSelectDdp = 37,

        [ApiValue("asendia_epaq_sel_directaccess_ca_ddp")]
        [Description("e-PAQ Select Direct Access Canada DDP")]
        EpaqSelectDirectAccessCanadaDdp = 38,

        [ApiValue("asendia_epaq_sel_directaccess")]
        [Description("e-PAQ Select Direct Access")]
        EpaqSelectDirectAccess = 39,

        [ApiValue("asendia_epaq_sel_eco")]
        [Description("e-PAQ Select Economy")]
        EpaqSelectEconomy = 40,

        [ApiValue("asendia_epaq_sel_oversized_ddp")]
        [Description("e-PAQ Select Oversized DDP")]
        EpaqSelectOversizedDdp = 41,

        [ApiValue("asendia_epaq_sel_oversized")]
        [Description("e-PAQ Select Oversized")]
        EpaqSelectOversized = 42,

        [ApiValue("asendia_epaq_sel_pmei_nonpresort")]
        [Description("e-Paq Select PMEI Non Presort")]
        EpaqSelectPmeiNonPresort = 43,

        [ApiValue("asendia_epaq_sel_pmei_pc_postage")]
        [Description("e-PAQ Select PMEI PC Postage")]
        EpaqSelectPmeiPcPostage = 44,

        [ApiValue("asendia_epaq_sel_pmei")]
        [Description("e-PAQ Select PMEI")]
        EpaqSelectPmei = 45,

        [ApiValue("asendia_epaq_sel_pmi_ca_cust_prepaid")]
        [Description("e-PAQ Select PMI Canada Customs Prepaid")]
        EpaqSelectPmiCanadaCustomsPrepaid = 46,

        [ApiValue("asendia_epaq_sel_pmi_ca_ddp")]
        [Description("e-PAQ Select PMI Canada DDP")]
        EpaqSelectPmiCanadaDdp = 47,

        [ApiValue("asendia_epaq_sel_pmi_nonpresort")]
        [Description("e-PAQ Select PMI Non Presort")]
        EpaqSelectPmiNonPresort = 48,

        [ApiValue("asendia_epaq_sel_pmi_pc_postage")]
        [Description("e-PAQ Select PMI PC Postage")]
        EpaqSelectPmiPcPostage = 49,

        /// <summary>
        /// EpaqSelectPmi uses asendia_epaq_select_pmi, while its variants 46 to 49 use
        /// asendia_epaq_sel_pmi.
        /// </summary>
        [ApiValue("asendia_epaq_select_pmi")]
        [Description("e-PAQ Select PMI")]
        EpaqSelectPmi = 50,

        /// <summary>
        /// asendia_epaq_sel is a prefix of many Select ApiValues, including the select spellings,
        /// so EpaqSelect (51) must be chosen only on an exact match.
        /// </summary>
        [ApiValue("asendia_epaq_sel")]
        [Description("e-PAQ Select")]
        EpaqSelect = 51,

        /// <summary>
        /// Standard members 52 to 55 share asendia_epaq_stand, and EpaqStandardBooks at 89 shares
        /// it too.
        /// </summary>
        [ApiValue("asendia_epaq_stand_cus")]
        [Description("e-PAQ Standard Custom")]
        EpaqStandardCustom = 52,

        [ApiValue("asendia_epaq_stand_ipa")]
        [Description("e-PAQ Standard IPA")]
        EpaqStandardIpa = 53,

        [ApiValue("asendia_epaq_stand_isal")]
        [Description("e-PAQ Standard ISAL")]
        EpaqStandardIsal = 54,

        [ApiValue("asendia_epaq_stand")]
        [Description("e-PAQ Standard")]
        EpaqStandard = 55,

        /// <summary>
        /// Marketing Mail members 56 to 62 use mark_mail in the ApiValue.
        /// </summary>
        [ApiValue("asendia_mark_mail_ca_per_lcp")]
        [Description("Marketing Mail Canada Personalized LCP")]
        MarketingMailCaPersonalizedLcp = 56,

        [ApiValue("asendia_mark_mail_ca_per_mach")]
        [Description("Marketing Mail Canada Personalized Machineable")]
        MarketingMailCaPersonalizedMachineable = 57,

        [ApiValue("asendia_mark_mail_ca_per_ndg")]
        [Description("Marketing Mail Canada Personalized NDG")]
        MarketingMailCaPersonalizedNdg = 58,

        [ApiValue("asendia_mark_mail_eco")]
        [Description("Marketing Mail Economy")]
        MarketingMailEconomy = 59,

        [ApiValue("asendia_mark_mail_ipa")]
        [Description("Marketing Mail IPA")]
        MarketingMailIpa = 60,

        [ApiValue("asendia_mark_mail_isal")]
        [Description("Marketing Mail ISAL")]
        MarketingMailIsal = 61,

        [ApiValue("asendia_mark_mail_pri")]
        [Description("Marketing Mail Priority")]
        MarketingMailPriority = 62,

        /// <summary>
        /// Publications members 63 to 68 use pub in the ApiValue.
        /// </summary>
        [ApiValue("asendia_pub_ca_lcp")]
        [Description("Publications Canada LCP")]
        PublicationsCaLcp = 63,

        [ApiValue("asendia_pub_ca_ndg")]
        [Description("Publications Canada NDG")]
        PublicationsCaNdg = 64,

        [ApiValue("asendia_pub_eco")]
        [Description("Publications Economy")]
        PublicationsEconomy = 65,

        [ApiValue("asendia_pub_ipa")]
        [Description("Publications IPA")]
        PublicationsIpa = 66,

        [ApiValue("asendia_pub_isal")]
        [Description("Publications ISAL")]
        PublicationsIsal = 67,

        [ApiValue("asendia_pub_pri")]
        [Description("Publications Priority")]
        PublicationsPriority = 68,

        /// <summary>
        /// From 69 on, Select, Elite and Returns variants are interleaved rather than placed next
        /// to their lines.
        /// </summary>
        [ApiValue("asendia_epaq_sel_dg")]
        [Description("e-PAQ Select DG")]
        EpaqSelectDg = 69,

        [ApiValue("asendia_epaq_sel_da_ca_ddp_undeliverable")]
        [Description("e-PAQ Select Direct Access Canada DDP Undeliverable")]
        EpaqSelectDirectAccessCanadaDdpUndeliverable = 70,

        [ApiValue("asendia_epaq_sel_da_access_ret")]
        [Description("e-PAQ Select Direct Access Returns")]
        EpaqSelectDirectAccessReturns = 71,

        [ApiValue("asendia_epaq_sel_da_access_undeliverable")]
        [Description("e-PAQ Select Direct Access Undeliverable")]
        EpaqSelectDirectAccessUndeliverable = 72,

        /// <summary>
        /// asendia_epaq_ret_int (34) is a prefix of this value, asendia_epaq_ret_internal.
        /// </summary>
        [ApiValue("asendia_epaq_ret_internal")]
        [Description("e-PAQ Returns Internal")]
        EpaqReturnsInternal = 73,

        [ApiValue("asendia_epaq_elite_da_ca_ddp_ret")]
        [Description("e-PAQ Elite Direct Access Canada DDP Returns")]
        EpaqEliteDirectAccessCanadaDdpReturns = 74,

        /// <summary>
        /// This ApiValue shortens undeliverable to undel, unlike 70, 72 and 79.
        /// </summary>
        [ApiValue("asendia_epaq_elite_da_ca_ddp_undel")]
        [Description("e-PAQ Elite Direct Access Canada DDP Undeliverable")]
        EpaqEliteDirectAccessCanadaDdpUndeliverable = 75,

        [ApiValue("asendia_epaq_sel_ca_fullfillment")]
        [Description("e-PAQ Select Canada Fulfillment")]
        EpaqSelectCanadaFulfillment = 76,

        [ApiValue("asendia_epaq_sel_ddp_dg")]
        [Description("e-PAQ Select DDP DG")]
        EpaqSelectDdpDg = 77,

        [ApiValue("asendia_epaq_sel_ddp_direct_acc_ret")]
        [Description("e-PAQ Select DDP Direct Access Returns")]
        EpaqSelectDdpDirectAccessReturns = 78,

        [ApiValue("asendia_epaq_sel_ddp_direct_acc_undeliverable")]
        [Description("e-PAQ Select DDP Direct Access Undeliverable")]
        EpaqSelectDdpDirectAccessUndeliverable = 79,

        [ApiValue("asendia_epaq_sel_da_dir_acc_ca_ddp_ret")]
        [Description("e-PAQ Select Direct Access Canada DDP Returns")]
        EpaqSelectDirectAccessCanadaDdpReturns = 80,

        [ApiValue("asendia_epaq_sel_dir_acc_intra_ca_ddp")]
        [Description("e-PAQ Select Direct Access Intra Canada DDP")]
        EpaqSelectDirectAccessIntraCanadaDdp = 81,

        [ApiValue("asendia_epaq_sel_mailbox_plus_ddp")]
        [Description("e-PAQ Select Mailbox Plus DDP")]
        EpaqSelectMailboxPlusDdp = 82,

        [ApiValue("asendia_epaq_sel_preprocess_ca_ddp")]
        [Description("e-PAQ Select Pre Processed Canada DDP")]
        EpaqSelectPreProcessedCanadaDdp = 83,

        [ApiValue("asendia_epaq_sel_reverse_direct_export")]
        [Description("e-PAQ Select Reverse Direct To Export")]
        EpaqSelectReverseDirectToExport = 84,

        /// <summary>
        /// This value is a prefix of the DG variant's ApiValue at 86.
        /// </summary>
        [ApiValue("asendia_epaq_elite_ddp_esw_flu")]
        [Description("e-PAQ Elite DDP eSW Fluency")]
        EpaqEliteDdpESwFluency = 85,

        [ApiValue("asendia_epaq_elite_ddp_esw_flu_dg")]
        [Description("e-PAQ Elite DDP eSW Fluency DG")]
        EpaqEliteDdpESwFluencyDg = 86,

        /// <summary>
        /// The Description starts with e-PAQ Select, but the ApiValue has no epaq part; the same
        /// holds for 88.
        /// </summary>
        [ApiValue("asendia_sel_cust_pre_shopper")]
        [Description("e-PAQ Select Customs Prepaid By Shopper")]
        EpaqSelectCustomsPrepaidByShopper = 87,

        [ApiValue("asendia_sel_pmei_cus_prepaid")]
        [Description("e-PAQ Select PMEI Customs Prepaid")]
        EpaqSelectPmeiCustomsPrepaid = 88,

        /// <summary>
        /// This is the highest value. Its ApiValue extends asendia_epaq_stand (55), which again
        /// needs exact matching to keep the two apart.
        /// </summary>
        [ApiValue("asendia_epaq_stand_books")]
        [Description("e-PAQ Standard Books")]
        EpaqStandardBooks = 89
    }
}
