using System.CommandLine;

namespace SELRANO.CLI.Assets
{
  /// <summary>
  ///   <para>Defines the Assets commands.</para>
  ///   <para>Commands are defines as static properties in order to make sure only one instance of each command exists.</para>
  /// </summary>
  public static class Assets
  {
    /// <summary>
    ///   Get the command definition for the Assets related SELRANO CLI commands.
    /// </summary>
    public static Command Command =>
      new Command("assets", $"Import/export master data (Organizations, Plants, MainSystems, and Equipment to/from Excel-file")
      {
        Import.Command,
        Export.Command,
        Generate.Command
      };
  }
}
