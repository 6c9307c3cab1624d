namespace SELRANO.Designations.Clients.v1_0
{
    using System = global::System;

    /// <summary>
    /// The writing members of the Designations API 1.0 client, as its DesignationsClient implements them.
    /// </summary>
    public interface IDesignationsClient
    {
        System.Threading.Tasks.Task<DesignObject> DesignsObjectsPostAsync(System.Guid designId, DesignObject body = null, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<DesignObject> DesignsObjectsPutAsync(System.Guid designId, DesignObject body = null, System.Threading.CancellationToken cancellationToken = default);
    }
}
