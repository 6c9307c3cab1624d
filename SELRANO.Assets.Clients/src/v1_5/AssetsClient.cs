/*
 * Wraps four HTTP calls on equipment records behind typed asynchronous methods: replace via PUT,
 * fetch and delete by id via GET and DELETE, and a filtered, paged audit trail listing. Each
 * method builds its URL from BaseUrl, creates a request, hands it to PrepareRequest, sends it
 * through the shared _httpClient, and then merges the response and content headers into one
 * dictionary. The status code picks the outcome. A 200 returns the deserialized result, or nothing
 * for delete; 400, 401 and 404 throw a SELRANOException carrying the parsed ProblemDetails; any
 * other code throws with the raw body text. Bodies are read through ReadObjectResponseAsync, and
 * request JSON is written with the serializer settings held in _settings.
 */
namespace SELRANO.Assets.Clients.v1_5
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Runtime.CompilerServices;
    using SELRANO.SDK.Clients;
    
    public partial class AssetsClient : SELRANOClientBase, IReadOnlyAssetsClient, IAssetsClient
    {
        /// <summary>
        /// Serializes body as JSON and sends it with PUT to /Equipment, returning the Equipment
        /// from the server's 200 reply rather than the argument. A null body is not rejected:
        /// Newtonsoft writes it as the JSON text null, and that text is sent as the content.
        /// </summary>
        public virtual async Task<Equipment> EquipmentPutAsync(Equipment body = null, CancellationToken cancellationToken = default)
        {
            var _urlBuilder = new System.Text.StringBuilder();
            // Trailing slashes are stripped from BaseUrl so the path joins with exactly one slash;
            // a base of "api/" or "api//" both give "api/Equipment". With BaseUrl null the URL is
            // just "/Equipment", a relative address.
            _urlBuilder.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Equipment");
            
            // The shared client is used as is and _disposeClient stays false, so the outer finally
            // block leaves it open for later calls.
            var _client = _httpClient;
            var _disposeClient = false;
            try
            {
                // Disposing the request when the block ends also disposes the content attached to
                // it.
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    // _settings.Value supplies the serializer settings, so property naming, null
                    // handling and converters follow that configuration instead of Newtonsoft's
                    // defaults.
                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, _settings.Value);
                    var content_ = new System.Net.Http.StringContent(json_);
                    // StringContent starts out labelled text/plain with a UTF-8 charset. Replacing
                    // the header sends the same UTF-8 bytes labelled application/json-patch+json,
                    // with no charset parameter.
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    
                    var url_ = _urlBuilder.ToString();
                    // RelativeOrAbsolute lets a relative URL through when BaseUrl is null.
                    // HttpClient then resolves it against its BaseAddress, and throws if it has
                    // none.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    // PrepareRequest runs after the method, headers, content and URI are set and
                    // before sending, so anything it changes on the request applies to this call.
                    PrepareRequest(_client, request_, url_);
                    
                    // ResponseHeadersRead returns as soon as the headers arrive and leaves the
                    // body unread. The response therefore stays open until a branch below reads
                    // it, and the finally block disposes it. ConfigureAwait(false) resumes without
                    // the caller's synchronization context.
                    var response_ = await _client.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        // Response headers and content headers such as Content-Type are combined
                        // into one dictionary that uses ordinal, case-sensitive keys; it is passed
                        // to the reader and to every exception. A content header with the same key
                        // as a response header overwrites it.
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // The status enum is cast to int so that codes without a named
                        // HttpStatusCode value still reach the fallback branch and appear in its
                        // message.
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            // ReadObjectResponseAsync yields the parsed Object and the body Text,
                            // which the exceptions carry. A 200 whose body parses to null is
                            // treated as a failure rather than returned, so this method never
                            // returns null.
                            var responseData_ = await ReadObjectResponseAsync<Equipment>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            return responseData_.Object!;
                        }
                        else
                        if (status_ == 400)
                        {
                            // On 400 the error body is parsed as ProblemDetails and attached to
                            // the typed exception, so callers can catch
                            // SELRANOException<ProblemDetails> and inspect it. If the body parses
                            // to null, the plain SELRANOException is thrown instead, still
                            // carrying the raw text and headers.
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Bad Request", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            // 401 follows the same pattern as 400; only the message differs.
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Unauthorized", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            // 404 also follows that pattern, so a missing record surfaces as an
                            // exception with status 404 rather than a null result.
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Not Found", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        {
                            // Any other status, including 204 or 500, skips deserialization. The
                            // raw body is read as a string, or left null when there is no content,
                            // and the code is written into the message; for example, 503 ends the
                            // message with "(503).".
                            var responseText_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
                        }
                    }
                    finally
                    {
                        // disposeResponse_ is set true right after sending and never cleared here,
                        // so the response and its body stream are released on every exit,
                        // including each throw above.
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (_disposeClient)
                    _client.Dispose();
            }
        }

        /// <summary>
        /// Fetches one Equipment by its Guid with GET /Equipment/{id}. Status handling matches
        /// EquipmentPutAsync, so the result is either a non-null Equipment or a SELRANOException
        /// carrying the status code.
        /// </summary>
        public virtual async Task<Equipment> EquipmentGetAsync(Guid id, CancellationToken cancellationToken = default)
        {
            var _urlBuilder = new System.Text.StringBuilder();
            _urlBuilder.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Equipment/{id}");
            // The id is converted to text with the invariant culture and percent-escaped before it
            // replaces the {id} placeholder, so the path segment carries no reserved characters.
            _urlBuilder.Replace("{id}", System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
            
            var _client = _httpClient;
            var _disposeClient = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    // No content is attached, so the request carries only the Accept header and
                    // whatever PrepareRequest adds.
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    
                    var url_ = _urlBuilder.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(_client, request_, url_);
                    
                    var response_ = await _client.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            // A 200 whose body parses to null throws instead of returning, so
                            // callers never receive null from this method.
                            var responseData_ = await ReadObjectResponseAsync<Equipment>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            return responseData_.Object!;
                        }
                        else
                        if (status_ == 400)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Bad Request", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Unauthorized", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Not Found", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        {
                            var responseText_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (_disposeClient)
                    _client.Dispose();
            }
        }

        /// <summary>
        /// Deletes the Equipment with the given id via DELETE /Equipment/{id}. It completes without
        /// a value on 200 and otherwise throws the same exceptions as the other methods.
        /// </summary>
        public virtual async Task EquipmentDeleteAsync(Guid id, CancellationToken cancellationToken = default)
        {
            var _urlBuilder = new System.Text.StringBuilder();
            _urlBuilder.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Equipment/{id}");
            _urlBuilder.Replace("{id}", System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
            
            var _client = _httpClient;
            var _disposeClient = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    // No Accept header is added, because the body of a successful reply is never
                    // read.
                    request_.Method = new System.Net.Http.HttpMethod("DELETE");
                    
                    var url_ = _urlBuilder.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(_client, request_, url_);
                    
                    // Although DELETE sends no body, the response still arrives in headers-only
                    // mode, so an error body can be parsed below before the response is disposed.
                    var response_ = await _client.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            // The body of a 200 is discarded when the finally block disposes the
                            // response. Other success codes, such as 204, fall to the last branch
                            // and throw.
                            return;
                        }
                        else
                        if (status_ == 400)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Bad Request", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Unauthorized", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Not Found", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        {
                            var responseText_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (_disposeClient)
                    _client.Dispose();
            }
        }

        /// <summary>
        /// Lists audit trail entries for one Equipment with GET /Equipment/{id}/AuditTrails and
        /// returns the collection parsed from a 200. take is always sent; auditorIds, the
        /// created-date bounds and skip are sent only when supplied.
        /// </summary>
        public virtual async Task<ICollection<AuditTrail>> EquipmentAuditTrailsAsync(Guid id, int take, IEnumerable<Guid>? auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, CancellationToken cancellationToken = default)
        {
            var _urlBuilder = new System.Text.StringBuilder();
            // The query string opens with '?' here. take is required and is appended next with a
            // trailing '&', so the builder always ends in '&' before the final trim.
            _urlBuilder.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Equipment/{id}/AuditTrails?");
            _urlBuilder.Replace("{id}", System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
            // take goes in first and unconditionally, so 0 or a negative value is sent unchanged;
            // nothing here checks its range.
            _urlBuilder.Append(System.Uri.EscapeDataString("take") + "=").Append(System.Uri.EscapeDataString(ConvertToString(take, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            if (auditorIds != null)
            {
                // Each auditor id becomes its own repeated key, so two ids give
                // auditorIds=<a>&auditorIds=<b>. An empty sequence adds nothing, exactly like
                // null.
                foreach (var item_ in auditorIds) { _urlBuilder.Append(System.Uri.EscapeDataString("auditorIds") + "=").Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append("&"); }
            }
            if (createdDateFrom != null)
                _urlBuilder.Append(System.Uri.EscapeDataString("createdDateFrom") + "=").Append(System.Uri.EscapeDataString(createdDateFrom.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            if (createdDateTo != null)
                _urlBuilder.Append(System.Uri.EscapeDataString("createdDateTo") + "=").Append(System.Uri.EscapeDataString(createdDateTo.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            if (skip != null)
                _urlBuilder.Append(System.Uri.EscapeDataString("skip") + "=").Append(System.Uri.EscapeDataString(ConvertToString(skip, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            // Shortening the builder by one character drops the trailing '&'. Traced with take and
            // skip set, "?take=<take>&skip=<skip>&" becomes "?take=<take>&skip=<skip>"; with only
            // take set, "?take=<take>&" becomes "?take=<take>".
            _urlBuilder.Length--;
            
            var _client = _httpClient;
            var _disposeClient = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    
                    var url_ = _urlBuilder.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(_client, request_, url_);
                    
                    var response_ = await _client.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            // The 200 body is parsed as a collection of AuditTrail. An empty
                            // collection is not null and is returned as is; only a body that
                            // parses to null throws.
                            var responseData_ = await ReadObjectResponseAsync<ICollection<AuditTrail>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            return responseData_.Object!;
                        }
                        else
                        if (status_ == 400)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Bad Request", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Unauthorized", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var responseData_ = await ReadObjectResponseAsync<SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (responseData_.Object == null)
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, responseData_.Text, headers_, null);
                            throw new SELRANO.SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails>("Not Found", status_, responseData_.Text, headers_, responseData_.Object!, null);
                        }
                        else
                        {
                            var responseText_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (_disposeClient)
                    _client.Dispose();
            }
        }
    }
}
