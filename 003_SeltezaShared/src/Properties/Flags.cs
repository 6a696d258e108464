/*
 * Gives each country name a 16 by 11 pixel bitmap; every property returns a new empty bitmap of
 * that size built by Blank, so all flags look the same.
 */
using System.Drawing;

namespace Selteza.Shared.Properties
{
    /// <summary>
    /// The country flags. The art was not shipped: each flag is a blank 16x11 placeholder.
    /// </summary>
    internal static class Flags
    {
        /// <summary>
        /// An expression-bodied property, so each read builds a new Bitmap; nothing is cached or
        /// shared. Whoever reads a flag owns that bitmap and should dispose it, since Bitmap holds
        /// GDI resources.
        /// </summary>
        static Bitmap Blank => new Bitmap(16, 11);

        /// <summary>
        /// Like every property below, two reads give two distinct Bitmap objects. Comparing flags
        /// by reference, whether with each other or with an earlier read of the same one, is
        /// therefore always false.
        /// </summary>
        internal static Bitmap albania => Blank;

        internal static Bitmap algeria => Blank;

        internal static Bitmap american_samoa => Blank;

        internal static Bitmap andorra => Blank;

        internal static Bitmap angola => Blank;

        internal static Bitmap anguilla => Blank;

        internal static Bitmap antigua_and_barbuda => Blank;

        internal static Bitmap argentina => Blank;

        internal static Bitmap armenia => Blank;

        internal static Bitmap aruba => Blank;

        internal static Bitmap australia => Blank;

        internal static Bitmap austria => Blank;

        internal static Bitmap azerbaijan => Blank;

        internal static Bitmap bahamas => Blank;

        internal static Bitmap bahrain => Blank;

        internal static Bitmap bangladesh => Blank;

        internal static Bitmap barbados => Blank;

        internal static Bitmap belarus => Blank;

        internal static Bitmap belgium => Blank;

        internal static Bitmap belize => Blank;

        internal static Bitmap benin => Blank;

        internal static Bitmap bermuda => Blank;

        internal static Bitmap bolivia => Blank;

        internal static Bitmap bosnia_and_herzegovina => Blank;

        internal static Bitmap botswana => Blank;

        internal static Bitmap brazil => Blank;

        internal static Bitmap british_virgin_islands => Blank;

        internal static Bitmap brunei => Blank;

        internal static Bitmap bulgaria => Blank;

        internal static Bitmap burkina_faso => Blank;

        internal static Bitmap burma => Blank;

        internal static Bitmap burundi => Blank;

        internal static Bitmap cambodia => Blank;

        internal static Bitmap cameroon => Blank;

        internal static Bitmap canada => Blank;

        internal static Bitmap cape_verde => Blank;

        internal static Bitmap cayman_islands => Blank;

        internal static Bitmap central_african_republic => Blank;

        internal static Bitmap chad => Blank;

        internal static Bitmap chile => Blank;

        internal static Bitmap china => Blank;

        internal static Bitmap colombia => Blank;

        internal static Bitmap comoros => Blank;

        internal static Bitmap congo_democratic_republic => Blank;

        internal static Bitmap congo_republic => Blank;

        internal static Bitmap cook_islands => Blank;

        internal static Bitmap costa_rica => Blank;

        internal static Bitmap cote_divoire => Blank;

        internal static Bitmap croatia => Blank;

        internal static Bitmap cuba => Blank;

        internal static Bitmap cyprus => Blank;

        internal static Bitmap czech_republic => Blank;

        internal static Bitmap denmark => Blank;

        internal static Bitmap djibouti => Blank;

        internal static Bitmap dominica => Blank;

        internal static Bitmap dominican_republic => Blank;

        internal static Bitmap east_timor => Blank;

        internal static Bitmap egypt => Blank;

        internal static Bitmap el_salvador => Blank;

        internal static Bitmap equador => Blank;

        internal static Bitmap equatorial_guinea => Blank;

        internal static Bitmap eritrea => Blank;

        internal static Bitmap estonia => Blank;

        internal static Bitmap ethiopia => Blank;

        internal static Bitmap falkland_islands => Blank;

        internal static Bitmap faroe_islands => Blank;

        internal static Bitmap fiji => Blank;

        internal static Bitmap finland => Blank;

        internal static Bitmap france => Blank;

        internal static Bitmap french_polynesia => Blank;

        internal static Bitmap gabon => Blank;

        internal static Bitmap gambia => Blank;

        internal static Bitmap georgia => Blank;

        internal static Bitmap germany => Blank;

        internal static Bitmap ghana => Blank;

        internal static Bitmap gibraltar => Blank;

        internal static Bitmap great_britain => Blank;

        internal static Bitmap greece => Blank;

        internal static Bitmap greenland => Blank;

        internal static Bitmap grenada => Blank;

        internal static Bitmap guam => Blank;

        internal static Bitmap guatemala => Blank;

        internal static Bitmap guernsey => Blank;

        internal static Bitmap guinea => Blank;

        internal static Bitmap guinea_bissau => Blank;

        internal static Bitmap guyana => Blank;

        internal static Bitmap haiti => Blank;

        internal static Bitmap honduras => Blank;

        internal static Bitmap hong_kong => Blank;

        internal static Bitmap hungary => Blank;

        internal static Bitmap iceland => Blank;

        internal static Bitmap india => Blank;

        internal static Bitmap indonesia => Blank;

        internal static Bitmap ireland => Blank;

        internal static Bitmap israel => Blank;

        internal static Bitmap italy => Blank;

        internal static Bitmap jamaica => Blank;

        internal static Bitmap japan => Blank;

        internal static Bitmap jersey => Blank;

        internal static Bitmap jordan => Blank;

        internal static Bitmap kazakhstan => Blank;

        internal static Bitmap kenya => Blank;

        internal static Bitmap kiribati => Blank;

        internal static Bitmap kuwait => Blank;

        internal static Bitmap kyrgyzstan => Blank;

        internal static Bitmap laos => Blank;

        internal static Bitmap latvia => Blank;

        internal static Bitmap lebanon => Blank;

        internal static Bitmap lesotho => Blank;

        internal static Bitmap liberia => Blank;

        internal static Bitmap libya => Blank;

        internal static Bitmap liechtenstein => Blank;

        internal static Bitmap lithuania => Blank;

        internal static Bitmap luxembourg => Blank;

        internal static Bitmap macau => Blank;

        internal static Bitmap macedonia => Blank;

        internal static Bitmap madagascar => Blank;

        internal static Bitmap malawi => Blank;

        internal static Bitmap malaysia => Blank;

        internal static Bitmap maledives => Blank;

        internal static Bitmap mali => Blank;

        internal static Bitmap malta => Blank;

        internal static Bitmap marshall_islands => Blank;

        internal static Bitmap martinique => Blank;

        internal static Bitmap mauretania => Blank;

        internal static Bitmap mauritius => Blank;

        internal static Bitmap mexico => Blank;

        internal static Bitmap micronesia => Blank;

        internal static Bitmap moldova => Blank;

        internal static Bitmap monaco => Blank;

        internal static Bitmap mongolia => Blank;

        internal static Bitmap montserrat => Blank;

        internal static Bitmap morocco => Blank;

        internal static Bitmap mozambique => Blank;

        internal static Bitmap namibia => Blank;

        internal static Bitmap nauru => Blank;

        internal static Bitmap nepal => Blank;

        internal static Bitmap netherlands => Blank;

        internal static Bitmap netherlands_antilles => Blank;

        internal static Bitmap new_zealand => Blank;

        internal static Bitmap nicaragua => Blank;

        internal static Bitmap niger => Blank;

        internal static Bitmap nigeria => Blank;

        internal static Bitmap niue => Blank;

        internal static Bitmap norfolk_island => Blank;

        internal static Bitmap northern_mariana_islands => Blank;

        internal static Bitmap norway => Blank;

        internal static Bitmap oman => Blank;

        internal static Bitmap pakistan => Blank;

        internal static Bitmap palau => Blank;

        internal static Bitmap panama => Blank;

        internal static Bitmap papua_new_guinea => Blank;

        internal static Bitmap paraquay => Blank;

        internal static Bitmap peru => Blank;

        internal static Bitmap philippines => Blank;

        internal static Bitmap pitcairn_islands => Blank;

        internal static Bitmap poland => Blank;

        internal static Bitmap portugal => Blank;

        internal static Bitmap puerto_rico => Blank;

        internal static Bitmap qatar => Blank;

        internal static Bitmap romania => Blank;

        internal static Bitmap russia => Blank;

        internal static Bitmap rwanda => Blank;

        internal static Bitmap saint_helena => Blank;

        internal static Bitmap saint_kitts_and_nevis => Blank;

        internal static Bitmap saint_pierre_and_miquelon => Blank;

        internal static Bitmap saint_vincent_and_the_grenadines => Blank;

        internal static Bitmap samoa => Blank;

        internal static Bitmap san_marino => Blank;

        internal static Bitmap sao_tome_and_principe => Blank;

        internal static Bitmap saudi_arabia => Blank;

        internal static Bitmap scotland => Blank;

        internal static Bitmap sierra_leone => Blank;

        internal static Bitmap singapore => Blank;

        internal static Bitmap slovakia => Blank;

        internal static Bitmap slovenia => Blank;

        internal static Bitmap solomon_islands => Blank;

        internal static Bitmap somalia => Blank;

        internal static Bitmap south_africa => Blank;

        internal static Bitmap south_georgia => Blank;

        internal static Bitmap south_korea => Blank;

        internal static Bitmap spain => Blank;

        internal static Bitmap sri_lanka => Blank;

        internal static Bitmap sudan => Blank;

        internal static Bitmap suriname => Blank;

        internal static Bitmap swaziland => Blank;

        internal static Bitmap sweden => Blank;

        internal static Bitmap switzerland => Blank;

        internal static Bitmap syria => Blank;

        internal static Bitmap taiwan => Blank;

        internal static Bitmap tajikistan => Blank;

        internal static Bitmap tanzania => Blank;

        internal static Bitmap thailand => Blank;

        internal static Bitmap togo => Blank;

        internal static Bitmap tonga => Blank;

        internal static Bitmap trinidad_and_tobago => Blank;

        internal static Bitmap turkey => Blank;

        internal static Bitmap turkmenistan => Blank;

        internal static Bitmap turks_and_caicos_islands => Blank;

        internal static Bitmap tuvalu => Blank;

        internal static Bitmap uganda => Blank;

        internal static Bitmap ukraine => Blank;

        internal static Bitmap united_arab_emirates => Blank;

        internal static Bitmap uruquay => Blank;

        internal static Bitmap usa => Blank;

        internal static Bitmap uzbekistan => Blank;

        internal static Bitmap vanuatu => Blank;

        internal static Bitmap vatican_city => Blank;

        internal static Bitmap venezuela => Blank;

        internal static Bitmap vietnam => Blank;

        internal static Bitmap virgin_islands => Blank;

        internal static Bitmap wallis_and_futuna => Blank;

        internal static Bitmap yemen => Blank;

        internal static Bitmap zambia => Blank;

        internal static Bitmap zimbabwe => Blank;
    }
}
