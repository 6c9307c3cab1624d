namespace SELRANO.Files.Clients.v1_3
{
    /// <summary>
    /// A downloaded file: the body stream of the answer; disposing it disposes the answer too.
    /// </summary>
    public class FileResponse : IDisposable
    {
        private readonly HttpResponseMessage _response;

        public FileResponse(HttpResponseMessage response, Stream stream)
        {
            _response = response;
            Stream = stream;
        }

        public Stream Stream { get; }

        public void Dispose()
        {
            Stream.Dispose();
            _response.Dispose();
        }
    }
}
