namespace ElveZo.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// Operation codes of the machine's data file.
    /// </summary>
    public enum ComponentOperationType
    {
        /// <summary>Drilled hole with its start reference.</summary>
        PSF,
        PSG,
        /// <summary>Start reference of a saw cut.</summary>
        PSGRef,
        /// <summary>Start reference of a milling cut.</summary>
        PAFRef,
        /// <summary>Round hole at an edge, machined as an inner one.</summary>
        MP,
        /// <summary>Drilled hole without start reference.</summary>
        PRDP,
        /// <summary>Path point.</summary>
        PP,
        /// <summary>Arc move to a point.</summary>
        PA
    }
}
