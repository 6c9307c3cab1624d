/*
 * Lists the four kinds of designation objects, visible only inside this assembly.
 */
namespace SELRANO.CLI.Designations
{
    internal enum DesignationsObjectType
    {
        DesignObject,
        Design,
        DesignStructure,
        Structure
    }
}
