namespace SELRANO.CLI.Infrastructure.Models
{
    /// <summary>
    /// Worksheet name enumeration
    /// </summary>
    public enum WorksheetName
    {
        /// <summary>
        /// None
        /// </summary>
        None,
        /// <summary>
        /// DesignObjects work sheet
        /// </summary>
        DesignObjects,
        /// <summary>
        /// Designs work sheet
        /// </summary>
        Designs,
        /// <summary>
        /// DesignStructures work sheet
        /// </summary>
        DesignStructures,
        /// <summary>
        /// Structures work sheet
        /// </summary>
        Structures,
        /// <summary>
        /// Main system work sheet
        /// </summary>
        MainSystems,
        /// <summary>
        /// Equipment work sheet
        /// </summary>
        Equipment
    }
}
