namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The FedEx SmartPost hubs, by FedEx's hub id (an account's SmartPostHub; None when it has no hub)
    /// </summary>
    public enum FedExSmartPostHubType
    {
        None = 0,
        NOMA = 5015,
        EDNJ = 5087,
        NENY = 5110,
        PTPA = 5150,
        ALPA = 5185,
        MAWV = 5254,
        CHNC = 5281,
        ATGA = 5303,
        ORFL = 5327,
        METN = 5379,
        GCOH = 5431,
        GPOH = 5436,
        ININ = 5465,
        DTMI = 5481,
        NBWI = 5531,
        MPMN = 5552,
        STMO = 5631,
        KCKS = 5648,
        DLTX = 5751,
        HOTX = 5771,
        DNCO = 5802,
        SCUT = 5843,
        PHAZ = 5854,
        RENV = 5893,
        LACA = 5902,
        COCA = 5929,
        SACA = 5958,
        SEWA = 5983,
    }
}
