using SELRANO.SDK.Clients;
using FileDefinition = SELRANO.Files.Clients.v1_0.FileDefinition;
using Metadata = SELRANO.Files.Clients.v1_0.Metadata;
using FileParameter = SELRANO.SDK.Clients.FileParameter;

namespace SELRANO.Files.Clients.v1_3
{
    public class FilesClient : SELRANOClientBase, IFilesClient
    {
        public FilesClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.3") { }

        public virtual Task FilesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Files/{id}", null, cancellationToken);

        /// <summary>
        /// A call with just an id binds to this overload, not the one with an optional token, and
        /// runs uncancellable.
        /// </summary>
        public virtual Task<FileDefinition> FilesGetAsync(Guid id)
            => FilesGetAsync(id, CancellationToken.None);

        public virtual Task<FileDefinition> FilesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<FileDefinition>(HttpMethod.Get, $"Files/{id}", null, cancellationToken);

        public virtual Task DatatypesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Datatypes/{id}", null, cancellationToken);

        public virtual Task<DataType> DatatypesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<DataType>(HttpMethod.Get, $"Datatypes/{id}", null, cancellationToken);

        public virtual Task<ICollection<FileDefinition>> FilesGetAsync(Guid dataTypeId, int? skip = default, int? take = default, IEnumerable<Guid> objectOwnerIds = default, string name = default, SELRANOObjectType? metadataObjectType = default, object metadataFieldValues = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<FileDefinition>>(HttpMethod.Get, "Files", null, cancellationToken, ("dataTypeId", dataTypeId), ("skip", skip), ("take", take), ("objectOwnerIds", objectOwnerIds), ("name", name), ("metadata.objectType", metadataObjectType), ("metadata.fieldValues", metadataFieldValues));

        public virtual Task<FileDefinition> FilesPostAsync(Guid? id = default, Guid? dataTypeId = default, Guid? objectOwnerId = default, FileParameter file = default, CancellationToken cancellationToken = default)
            => SendAsync<FileDefinition>(HttpMethod.Post, "Files", Form(file, ("id", id), ("dataTypeId", dataTypeId), ("objectOwnerId", objectOwnerId)), cancellationToken);

        public virtual Task<FileDefinition> FilesPutAsync(FileDefinition body = default, CancellationToken cancellationToken = default)
            => SendAsync<FileDefinition>(HttpMethod.Put, "Files", body, cancellationToken);

        public virtual async Task<FileResponse> FilesDataGetAsync(Guid id, CancellationToken cancellationToken = default)
        {
            var response = await SendRequestAsync(HttpMethod.Get, $"Files/{id}/Data", null, cancellationToken).ConfigureAwait(false);
            // The answer is left open here because the returned FileResponse owns it; the caller
            // must dispose that to free it.
            return new FileResponse(response, await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Only the file goes in this form; with a null file an empty multipart body is sent.
        /// </summary>
        public virtual Task<FileDefinition> FilesDataPutAsync(Guid id, FileParameter file = default, CancellationToken cancellationToken = default)
            => SendAsync<FileDefinition>(HttpMethod.Put, $"Files/{id}/Data", Form(file), cancellationToken);

        public virtual Task<ICollection<DataType>> DatatypesGetAsync(string name = default, int? skip = default, int? take = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<DataType>>(HttpMethod.Get, "Datatypes", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<DataType> DatatypesPostAsync(DataType body = default, CancellationToken cancellationToken = default)
            => SendAsync<DataType>(HttpMethod.Post, "Datatypes", body, cancellationToken);

        public virtual Task<DataType> DatatypesPutAsync(DataType body = default, CancellationToken cancellationToken = default)
            => SendAsync<DataType>(HttpMethod.Put, "Datatypes", body, cancellationToken);

        public virtual Task FilesMetadataAsync(Guid id, Metadata body = default, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Put, $"Files/{id}/Metadata", body, cancellationToken);

        /// <summary>
        /// A multipart form with the given text fields (null ones left out) and the file as part "file".
        /// </summary>
        private static MultipartFormDataContent Form(FileParameter file, params (string Name, object Value)[] fields)
        {
            var content = new MultipartFormDataContent();
            // Null values are left out, so an absent id or owner sends no part rather than an
            // empty one. Guids use their default hyphenated text form.
            foreach (var (name, value) in fields.Where(f => f.Value != null))
                content.Add(new StringContent(value.ToString()), name);
            // Without a file the form carries only the text fields.
            if (file != null)
                content.Add(new StreamContent(file.Data), "file", file.FileName ?? "file");
            return content;
        }
    }
}
