namespace SELRANO.CLI.Infrastructure.Models
{
    /// <summary>
    /// Service type enumeration
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// None
        /// </summary>
        None,
        /// <summary>
        /// [Create|Update|Read] Designation service 
        /// </summary>
        Designations,
        /// <summary>
        /// [Create|Update|Read] Asset service
        /// </summary>
        Assets,
        /// <summary>
        /// [Create|Update|Read] Main System service
        /// </summary>
        MainSystem,
        /// <summary>
        /// [Create|Update|Read] Equipment service
        /// </summary>
        Equipment,
        /// <summary>
        /// [Create|Update|Read] Signal service
        /// </summary>
        Signals
    }
}
