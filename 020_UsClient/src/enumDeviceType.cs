namespace UsClient
{
    /// <summary>
    /// The base models sit below 1000. The SR block starts at 1000 (0x3E8), so dSTAR505R = 1 pairs
    /// with dSTAR505RSR = 1001. dITDCSR is 1100 against dITDC's 200, so the offset is not always
    /// 1000.
    /// </summary>
    public enum enumDeviceType
    {
        dUnknown,
        dSTAR505R,
        dFINGER007,
        dICON100,
        dFACE007,
        dFGR007,
        dFGR006 = 100,
        dFINGER006,
        dFACE006,
        dITDC = 200,
        dLX_007 = 300,
        dLX_505,
        dLX_006 = 400,
        dRFL300C = 500,
        /// <summary>
        /// Members without an initializer continue from the previous one. Adding a member in a run
        /// moves every code after it.
        /// </summary>
        dUnknownSR = 0x3E8,
        dSTAR505RSR,
        dFINGER007SR,
        dICON100SR,
        dFACE007SR,
        dITDCSR = 0x44C,
        dEL_384,
        dEL_1202,
        dFGR006SR = 0x4B0,
        dFINGER006SR,
        dFINGER006SRB,
        dFACE006SR,
        dFGR007SR,
        dLX_006SR,
        dLX_007SR = 0x514,
        dLX_505SR,
        dIMDC = 0x578,
        dIMDCELV,
        dIMDCRIM,
        dMAC_1000 = 0x5DC,
        dMAC_2000,
        dRFL200C,
        dIEDC,
        dIFDC
    }
}
