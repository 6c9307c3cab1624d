namespace SELRANO.Files.Clients.v1_2
{
    using System = global::System;
    using DataType = SELRANO.Files.Clients.v1_0.DataType;
    using FileDefinition = SELRANO.Files.Clients.v1_0.FileDefinition;
    using FileStatusUpdate = SELRANO.Files.Clients.v1_0.FileStatusUpdate;
    using Metadata = SELRANO.Files.Clients.v1_0.Metadata;
    using FileResponse = SELRANO.Files.Clients.v1_3.FileResponse;
    using FileParameter = SELRANO.SDK.Clients.FileParameter;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum SELRANOObjectType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"equipment")]
        Equipment = 0,
        
        [System.Runtime.Serialization.EnumMember(Value = @"mainSystem")]
        MainSystem = 1,
        
        [System.Runtime.Serialization.EnumMember(Value = @"plant")]
        Plant = 2,
        
        [System.Runtime.Serialization.EnumMember(Value = @"organization")]
        Organization = 3,
    }

    /// <summary>Commonly used file status types.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,
        
        [System.Runtime.Serialization.EnumMember(Value = @"pending")]
        Pending = 1,
        
        [System.Runtime.Serialization.EnumMember(Value = @"processing")]
        Processing = 2,
        
        [System.Runtime.Serialization.EnumMember(Value = @"validationError")]
        ValidationError = 3,
        
        [System.Runtime.Serialization.EnumMember(Value = @"processingError")]
        ProcessingError = 4,
        
        [System.Runtime.Serialization.EnumMember(Value = @"processed")]
        Processed = 5,
        
        [System.Runtime.Serialization.EnumMember(Value = @"new")]
        New = 6,
        
        [System.Runtime.Serialization.EnumMember(Value = @"opened")]
        Opened = 7,
        
        [System.Runtime.Serialization.EnumMember(Value = @"authorizationError")]
        AuthorizationError = 8,
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.10.8.0 (NJsonSchema v10.3.11.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IFilesClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task FilesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileDefinition> FilesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DatatypesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DataType> DatatypesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileDefinition>> FilesGetAsync(System.Guid dataTypeId, int? skip = default, int? take = default, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = default, string name = default, SELRANOObjectType? metadataObjectType = default, object metadataFieldValues = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileDefinition> FilesPostAsync(System.Guid? id = default, System.Guid? dataTypeId = default, System.Guid? objectOwnerId = default, FileParameter file = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileDefinition> FilesPutAsync(FileDefinition body = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> FilesDataGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileDefinition> FilesDataPutAsync(System.Guid id, FileParameter file = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DataType>> DatatypesGetAsync(string name = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DataType> DatatypesPostAsync(DataType body = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DataType> DatatypesPutAsync(DataType body = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileDefinition> FilesStatusAsync(System.Guid id, FileStatusUpdate body = default, System.Threading.CancellationToken cancellationToken = default);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task FilesMetadataAsync(System.Guid id, Metadata body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
