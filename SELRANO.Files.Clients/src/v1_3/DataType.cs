namespace SELRANO.Files.Clients.v1_3
{
    /// <summary>
    /// The v1_0 data type as a member of this namespace: callers name it after
    /// `using SELRANO.Files.Clients.v1_3;`, which a using alias does not reach.
    /// </summary>
    public class DataType : SELRANO.Files.Clients.v1_0.DataType { }
}
