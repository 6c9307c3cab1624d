/*
 * Sends HTTP requests for designs, one async method per endpoint, and turns each response into a
 * returned value or an exception. Every method follows the same path: it builds the URL from
 * BaseUrl and the escaped design id, creates an HttpRequestMessage, lets PrepareRequest adjust it,
 * sends it through the shared _httpClient, gathers response and content headers into one
 * dictionary, then branches on the status code. A 200 gives back the parsed DesignObject or
 * ProblemDetails, or plain completion for the audit-trail call. Listed error codes are parsed as
 * ProblemDetails and thrown as SELRANOException<ProblemDetails>, and any other status throws
 * SELRANOException carrying the raw body text. The methods read BaseUrl, _httpClient and
 * _settings, keep no state of their own between calls, and need no calling order.
 */
namespace SELRANO.Designations.Clients.v1_0
{
    using System = global::System;

    public partial class DesignationsClient : SELRANO.SDK.Clients.SELRANOClientBase, IReadOnlyDesignationsClient, IDesignationsClient
    {
        /// <exception cref="SELRANO.SDK.Clients.SELRANOException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<DesignObject> DesignsObjectsPostAsync(System.Guid designId, DesignObject body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This flag stays false throughout the method, so the finally block at the end never
            // disposes _httpClient and the client remains usable by later calls.
            var disposeClient_ = false;

            var urlBuilder_ = new System.Text.StringBuilder();
            // BaseUrl is trimmed of trailing slashes before the route is appended, so a base of
            // "api/" gives "api/Designs/{designId}/Objects" rather than a doubled slash. A null
            // BaseUrl gives a relative path starting with "/Designs".
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Designs/{designId}/Objects");
            // The placeholder is swapped for the id after it is passed through ConvertToString
            // with the invariant culture and then percent-escaped, so the id can only fill one
            // path segment.
            urlBuilder_.Replace("{designId}", System.Uri.EscapeDataString(ConvertToString(designId, System.Globalization.CultureInfo.InvariantCulture)));

            // The shared client is taken into a local so the send call and the finally block both
            // use the same instance.
            var client_ = _httpClient;

        try
            {
                // The request is disposed when this block ends, which also disposes the
                // StringContent attached to it.
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    // The body is serialized with the class-wide settings object. The body
                    // parameter defaults to null, and Newtonsoft serializes a null object as the
                    // JSON literal null, so a request is still sent with that text.
                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, _settings.Value);
                    var content_ = new System.Net.Http.StringContent(json_);
                    // The content type is set on the content headers as
                    // application/json-patch+json, while the Accept header below asks for
                    // text/plain; the 200 branch still parses the reply into a DesignObject.
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));

                    var url_ = urlBuilder_.ToString();
                    // RelativeOrAbsolute lets the constructor accept the relative path produced
                    // when BaseUrl is null, instead of throwing as an absolute-only Uri would.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    // PrepareRequest is called after the URL, method, content and Accept header
                    // are set and before sending, so any change it makes to the request is what
                    // goes over the wire.
                    PrepareRequest(client_, request_, url_);

                    // ResponseHeadersRead makes SendAsync complete as soon as headers arrive; the
                    // body is read later inside the try, which is why the response must stay
                    // undisposed until the branch below has finished reading it.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // This flag stays true, so the finally block below always disposes the
                    // response, whether the method returns a value or throws.
                    var disposeResponse_ = true;
                    try
                    {
                        // Response headers are copied first, then content headers such as
                        // Content-Type are added by indexer, so a key present in both keeps the
                        // content header's values. The merged dictionary is handed to every
                        // exception thrown below.
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // The status is compared as a plain integer, so only the exact codes
                        // listed get typed handling; for example a 201 or 204 goes to the final
                        // branch and throws.
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            // ReadObjectResponseAsync returns a pair of the deserialized Object
                            // and the raw Text, and the Text is what gets attached to any
                            // exception.
                            var objectResponse_ = await ReadObjectResponseAsync<DesignObject>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             // A 200 whose body deserializes to null is treated as a failure
                             // rather than returned, so callers of this method never receive a
                             // null DesignObject.
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // Returning from inside the try still runs the finally block, so the
                            // response is disposed after the object has been read out of it.
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            // Error bodies are parsed as ProblemDetails so the thrown exception
                            // can carry the server's structured description alongside the raw
                            // text.
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             // If a 400 body is empty or parses to null, a plain SELRANOException
                             // is thrown with the same status and raw text, so callers catching
                             // only the generic ProblemDetails exception type would miss this
                             // case.
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // The typed exception carries the status, raw text, merged headers and
                            // the parsed ProblemDetails, with no inner exception.
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 409)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // 409 is handled only by the two object calls; the audit-trail and
                            // validation calls send a 409 to their generic branch instead.
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Conflict", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // Unlisted statuses are not parsed; the body is read as a string, or
                            // left null when the response has no content, and attached unparsed.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            // The status appears both in the message text, as in "(500)" for a
                            // server error, and as the exception's status value.
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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
                // Because disposeClient_ is never set to true, this check always skips disposal
                // and leaves _httpClient open.
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <exception cref="SELRANO.SDK.Clients.SELRANOException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<DesignObject> DesignsObjectsPutAsync(System.Guid designId, DesignObject body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Apart from the HTTP method, this call builds the same URL, serializes the body the
            // same way and handles the same status codes as DesignsObjectsPostAsync.
            var disposeClient_ = false;

            var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Designs/{designId}/Objects");
            urlBuilder_.Replace("{designId}", System.Uri.EscapeDataString(ConvertToString(designId, System.Globalization.CultureInfo.InvariantCulture)));

            var client_ = _httpClient;

        try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, _settings.Value);
                    var content_ = new System.Net.Http.StringContent(json_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    // PUT is the only difference from the POST call, so a change to routing or
                    // error handling usually has to be made in both methods.
                    request_.Method = new System.Net.Http.HttpMethod("PUT");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            // As with POST, a 200 must carry a DesignObject body that deserializes
                            // to a non-null value, or the call throws instead of returning.
                            var objectResponse_ = await ReadObjectResponseAsync<DesignObject>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 409)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // A 409 reply to the PUT is thrown as a typed Conflict exception
                            // carrying the parsed ProblemDetails.
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Conflict", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // Any status other than 200, 400, 401, 404 or 409 reaches this branch,
                            // and the raw body is read only here, after the status has been
                            // checked.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        // The response is disposed here only after the branch above has finished
                        // reading its body.
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <exception cref="SELRANO.SDK.Clients.SELRANOException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task DesignsAuditTrailsAsync(System.Guid designId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // As in the other calls, this stays false, so the client is not disposed at the end.
            var disposeClient_ = false;

            var urlBuilder_ = new System.Text.StringBuilder();
            // The route ends in "?" so query pairs can be appended directly. Each optional
            // parameter that has a value adds "name=value&", and the last character is removed
            // afterwards.
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Designs/{designId}/AuditTrails?");
            urlBuilder_.Replace("{designId}", System.Uri.EscapeDataString(ConvertToString(designId, System.Globalization.CultureInfo.InvariantCulture)));
            // Null parameters are left out of the query entirely rather than sent as empty values,
            // so omitting version sends no version key at all.
            if (version != null)
            {
                // Both the key and the value are percent-escaped, and the value goes through
                // ConvertToString with the invariant culture.
                urlBuilder_.Append(System.Uri.EscapeDataString("version") + "=").Append(System.Uri.EscapeDataString(ConvertToString(version, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (auditorId != null)
            {
                // The auditor id is appended only when supplied, using the same escaped key and
                // value pattern as version.
                urlBuilder_.Append(System.Uri.EscapeDataString("auditorId") + "=").Append(System.Uri.EscapeDataString(ConvertToString(auditorId, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            // take and skip are appended in that order after version and auditorId; for example
            // take 10 and skip 20 give "take=10&skip=20&" before trimming.
            if (take != null)
            {
                urlBuilder_.Append(System.Uri.EscapeDataString("take") + "=").Append(System.Uri.EscapeDataString(ConvertToString(take, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (skip != null)
            {
                urlBuilder_.Append(System.Uri.EscapeDataString("skip") + "=").Append(System.Uri.EscapeDataString(ConvertToString(skip, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }

            // Dropping one character removes either the trailing "&" after the last pair or the
            // bare "?" when no parameters were given. For example, with only version 3 the URL
            // ends "AuditTrails?version=3&" and becomes "AuditTrails?version=3"; with none it
            // becomes "AuditTrails".
            urlBuilder_.Length--;

            var client_ = _httpClient;

            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    // This GET sends no content and sets no Accept header, unlike the other three
                    // calls.
                    request_.Method = new System.Net.Http.HttpMethod("GET");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    // Headers are awaited first here as well; on success the body is never read,
                    // and the response is disposed in the finally block.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                        // Success returns without reading or parsing the body, so callers get only
                        // completion and any audit data in the reply is discarded.
                        if (status_ == 200)
                        {
                            return;
                        }
                        else
                        if (status_ == 400)
                        {
                            // Error replies are still parsed as ProblemDetails, so a 400 without a
                            // parsable body throws the plain exception instead of the typed one.
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // Only 400, 401 and 404 have typed handling in this call; a 409 here
                            // falls through to the generic branch below.
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // For unexpected codes the raw text is kept as read, with null when
                            // there is no content.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        // With disposeResponse_ never cleared, disposal here runs on every path,
                        // including the early return on 200.
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <exception cref="SELRANO.SDK.Clients.SELRANOException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> DesignsValidationAsync(System.Guid designId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This flag is never changed, so the shared client outlives the call.
            var disposeClient_ = false;

            var urlBuilder_ = new System.Text.StringBuilder();
            // No query string is built, so unlike the audit-trail call there is no trailing
            // character to trim.
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/Designs/{designId}/Validation");
            urlBuilder_.Replace("{designId}", System.Uri.EscapeDataString(ConvertToString(designId, System.Globalization.CultureInfo.InvariantCulture)));

            var client_ = _httpClient;

            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    // The Accept header asks for text/plain, yet a 200 body is still deserialized
                    // as ProblemDetails.
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                        // A 200 is the normal result here, and its body is the validation outcome
                        // expressed as ProblemDetails rather than an error.
                        if (status_ == 200)
                        {
                            // The same ProblemDetails type is read for success and for failure, so
                            // the status code, not the payload type, decides whether the caller
                            // gets a value or an exception.
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // A successful call therefore always returns a non-null
                            // ProblemDetails, since a null parse is rejected just above.
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            // A 400 reply carries ProblemDetails too, but it is thrown as a typed
                            // exception rather than returned like the 200 result.
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            // A 404 is thrown as Not Found with the parsed details; this call has
                            // no 409 case, so a conflict would reach the generic branch.
                            var objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                             if (objectResponse_.Object == null)
                            {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // Any other status, including 409 or 5xx codes, attaches the unparsed
                            // body text and throws.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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
                // disposeClient_ is still false here, so the shared client is left open for later
                // calls.
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    }
}
