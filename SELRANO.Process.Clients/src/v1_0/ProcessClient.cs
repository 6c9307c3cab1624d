/*
 * Calls four endpoints of an HTTP service through the shared _httpClient: reading one element of
 * an input classification, reading and deleting a change request, and listing workflow instances
 * filtered by optional query values. Each method follows the same path. It builds the URL text
 * from BaseUrl plus escaped path or query values, wraps it in a request message, lets
 * PrepareRequest adjust it and sends it. It then merges response and content headers into one
 * dictionary and branches on the numeric status. Only 200 counts as success; 400, 401 and 404 are
 * read as ProblemDetails and thrown inside a typed SELRANOException, and any other status throws
 * with the raw body text.
 */
namespace SELRANO.Process.Clients.v1_0 {
    public partial class ProcessClient : SELRANO.SDK.Clients.SELRANOClientBase, IReadOnlyProcessClient, IProcessClient {
        /// <summary>
        /// Fetches one element of an input classification by its two ids and returns it as
        /// InputClassificationElement. Any outcome other than a 200 whose body yields an object
        /// ends in a SELRANOException, so a caller never receives null from this method.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<InputClassificationElement> InputClassificationsElementsGetAsync(System.Guid inputClassificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default) {
            System.Text.StringBuilder urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/InputClassifications/{inputClassificationId}/Elements/{elementId}");
            // Each placeholder is replaced by the id formatted under the invariant culture and
            // then percent-escaped, so the value stays inside one path segment; both placeholders
            // must be replaced before ToString is called at the send step.
            urlBuilder_.Replace("{inputClassificationId}", System.Uri.EscapeDataString(ConvertToString(inputClassificationId, System.Globalization.CultureInfo.InvariantCulture)));
            urlBuilder_.Replace("{elementId}", System.Uri.EscapeDataString(ConvertToString(elementId, System.Globalization.CultureInfo.InvariantCulture)));
            // disposeClient_ is set false and never changed in this method, so the outer finally
            // leaves the shared client open for later calls.
            System.Net.Http.HttpClient client_ = _httpClient;
            bool disposeClient_ = false;
            try {
                // The using block disposes the request message once sending and all response
                // handling finish, whether the method returns or throws.
                using (System.Net.Http.HttpRequestMessage request_ = new System.Net.Http.HttpRequestMessage()) {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    // Asks the server for text/plain; the body is still handed to
                    // ReadObjectResponseAsync to become the result type.
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    string url_ = urlBuilder_.ToString();
                    // RelativeOrAbsolute accepts the path-only form produced when BaseUrl is null;
                    // HttpClient can send such a relative URI only if it has a base address of its
                    // own.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    // PrepareRequest runs after the method, Accept header and URI are set and
                    // before sending, so it sees the final request together with the same URL
                    // text.
                    PrepareRequest(client_, request_, url_);
                    // ResponseHeadersRead makes SendAsync return as soon as headers arrive,
                    // leaving the body unread. The response therefore must stay undisposed until a
                    // branch below has read the body, which is why disposal sits in the finally.
                    System.Net.Http.HttpResponseMessage response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    bool disposeResponse_ = true;
                    try {
                        // Response headers are collected first and content headers are then
                        // written through the indexer, so a name present in both takes the
                        // content-header values instead of raising a duplicate-key error. The
                        // merged dictionary travels into every exception thrown below.
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> item_ in response_.Content.Headers) headers_[item_.Key] = item_.Value;
                        }
                        // Casting to int lets the branches compare against plain numbers,
                        // including codes that have no named HttpStatusCode member.
                        int status_ = (int)response_.StatusCode;
                        if (status_ == 200) {
                            // ReadObjectResponseAsync consumes the body and returns both the
                            // parsed Object and the raw Text; Text is kept so it can be attached
                            // to an exception.
                            ProcessClient.ObjectResponseResult<InputClassificationElement> objectResponse_ = await ReadObjectResponseAsync<InputClassificationElement>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            // A 200 whose body yields no object is treated as an error rather than
                            // returned, which keeps the method's result non-null.
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        // 400, 401 and 404 share one pattern. The body is parsed as ProblemDetails
                        // and thrown inside the generic SELRANOException, so callers can read the
                        // status and details. If no ProblemDetails object results, the plain
                        // exception with the raw text is thrown instead.
                        if (status_ == 400) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 401) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 404) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        // Any other status, for example 500 or 204, reaches this point. The body
                        // is read as plain text rather than parsed, and a null Content gives null
                        // text.
                        string responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The message embeds the numeric status, e.g. "(503)", and the exception
                        // also carries the raw text and merged headers.
                        throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                    } finally {
                        // disposeResponse_ stays true on every path here, so the response and any
                        // unread body are released after each return or throw.
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            } finally {
                if (disposeClient_) client_.Dispose();
            }
        }
        /// <summary>
        /// Deletes the change request with the given id. A 200 completes the task without reading
        /// the body; every other status, including other 2xx codes, ends in a SELRANOException.
        /// </summary>
        public virtual async System.Threading.Tasks.Task ChangeRequestsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default) {
            System.Text.StringBuilder urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/ChangeRequests/{id}");
            // The id is formatted, escaped and substituted into the single placeholder exactly as
            // in the element lookup above.
            urlBuilder_.Replace("{id}", System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
            System.Net.Http.HttpClient client_ = _httpClient;
            bool disposeClient_ = false;
            try {
                using (System.Net.Http.HttpRequestMessage request_ = new System.Net.Http.HttpRequestMessage()) {
                    // Unlike the GET methods, no Accept header is added, because a successful
                    // reply's body is never read.
                    request_.Method = new System.Net.Http.HttpMethod("DELETE");
                    string url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(client_, request_, url_);
                    System.Net.Http.HttpResponseMessage response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    bool disposeResponse_ = true;
                    try {
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> item_ in response_.Content.Headers) headers_[item_.Key] = item_.Value;
                        }
                        int status_ = (int)response_.StatusCode;
                        if (status_ == 200) {
                            // Returning here leaves the body unread; the finally below still
                            // disposes the response.
                            return;
                        }
                        if (status_ == 400) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 401) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 404) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        // Reached by any status other than 200, 400, 401 and 404; the raw text is
                        // attached instead of a parsed object.
                        string responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                        throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                    } finally {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            } finally {
                if (disposeClient_) client_.Dispose();
            }
        }
        /// <summary>
        /// Reads the change request with the given id as GetChangeRequest. URL building, status
        /// branches and disposal match the element lookup, with one {id} placeholder instead of
        /// two.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<GetChangeRequest> ChangeRequestsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default) {
            System.Text.StringBuilder urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/ChangeRequests/{id}");
            urlBuilder_.Replace("{id}", System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
            System.Net.Http.HttpClient client_ = _httpClient;
            bool disposeClient_ = false;
            try {
                using (System.Net.Http.HttpRequestMessage request_ = new System.Net.Http.HttpRequestMessage()) {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    string url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(client_, request_, url_);
                    System.Net.Http.HttpResponseMessage response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    bool disposeResponse_ = true;
                    try {
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> item_ in response_.Content.Headers) headers_[item_.Key] = item_.Value;
                        }
                        int status_ = (int)response_.StatusCode;
                        if (status_ == 200) {
                            // Same success rule as above: a 200 body that yields no object throws
                            // rather than returning null.
                            ProcessClient.ObjectResponseResult<GetChangeRequest> objectResponse_ = await ReadObjectResponseAsync<GetChangeRequest>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        if (status_ == 400) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 401) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 404) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        // Unexpected statuses fall through to here after the three error branches,
                        // as in the other methods.
                        string responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                        throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                    } finally {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            } finally {
                if (disposeClient_) client_.Dispose();
            }
        }
        /// <summary>
        /// Lists workflow instances, building a query string from whichever optional filters are
        /// supplied. Every filter defaults to null, so a call with no arguments requests the bare
        /// collection path. The result is the deserialized collection, and a 200 that yields no
        /// object throws.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetWorkflowInstance>> WorkflowInstancesGetAsync(System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Nullable<System.Guid> workflowDefinitionId = default, System.Nullable<WorkflowStatus> workflowStatus = default, System.Nullable<SELRANOObjectType> inputEntity = default, System.Nullable<OrderBy> orderBy = default, System.Nullable<System.Guid> createdById = default, System.Nullable<System.DateTime> dateOfCreationFrom = default, System.Nullable<System.DateTime> dateOfCreationTo = default, string searchTerm = null, System.Nullable<int> skip = default, System.Nullable<int> take = default, System.Threading.CancellationToken cancellationToken = default) {
            System.Text.StringBuilder urlBuilder_ = new System.Text.StringBuilder();
            // The "?" is appended up front even when no filter follows; the Length-- step below
            // removes it in that case.
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/WorkflowInstances?");
            // Each id becomes its own "ids=" pair, so ids a and b give "ids=a&ids=b&". A null or
            // empty sequence adds nothing, and the sequence is enumerated once here.
            if (ids != null) {
                foreach (System.Guid item_ in ids) {
                    // The key is passed through EscapeDataString too, but "ids" has no characters
                    // needing escape, so it comes back unchanged.
                    urlBuilder_.Append(System.Uri.EscapeDataString("ids") + "=").Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // Each nullable filter is appended as "name=value&" only when it has a value; a null
            // leaves the key out of the query entirely rather than sending it empty.
            if (workflowDefinitionId.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("workflowDefinitionId") + "=").Append(System.Uri.EscapeDataString(ConvertToString(workflowDefinitionId, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (workflowStatus.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("workflowStatus") + "=").Append(System.Uri.EscapeDataString(ConvertToString(workflowStatus, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (inputEntity.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("inputEntity") + "=").Append(System.Uri.EscapeDataString(ConvertToString(inputEntity, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (orderBy.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("orderBy") + "=").Append(System.Uri.EscapeDataString(ConvertToString(orderBy, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (createdById.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("createdById") + "=").Append(System.Uri.EscapeDataString(ConvertToString(createdById, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (dateOfCreationFrom.HasValue) {
                // Dates use the "s" sortable pattern, year-month-dayThour:minute:second with no
                // offset, so the DateTime's Kind and time zone are not sent; EscapeDataString then
                // turns the colons into %3A.
                urlBuilder_.Append(System.Uri.EscapeDataString("dateOfCreationFrom") + "=").Append(System.Uri.EscapeDataString(dateOfCreationFrom.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (dateOfCreationTo.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("dateOfCreationTo") + "=").Append(System.Uri.EscapeDataString(dateOfCreationTo.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            // searchTerm is a reference type, so it is tested against null rather than HasValue;
            // an empty string still adds the key.
            if (searchTerm != null) {
                urlBuilder_.Append(System.Uri.EscapeDataString("searchTerm") + "=").Append(System.Uri.EscapeDataString(ConvertToString(searchTerm, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            // skip and take are passed through without range checks, so whatever integer the
            // caller supplies, negative ones included, is sent as given.
            if (skip.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("skip") + "=").Append(System.Uri.EscapeDataString(ConvertToString(skip, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (take.HasValue) {
                urlBuilder_.Append(System.Uri.EscapeDataString("take") + "=").Append(System.Uri.EscapeDataString(ConvertToString(take, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            // Drops the last character: the trailing "&" after the final pair, or the "?" when no
            // filter was added. With only take = 10, "/WorkflowInstances?take=10&" becomes
            // "/WorkflowInstances?take=10"; with no filters it becomes "/WorkflowInstances". This
            // must run after every append and before the URL is read.
            urlBuilder_.Length--;
            // From here on the flow matches the single-item lookups: send, merge headers, branch
            // on status, dispose.
            System.Net.Http.HttpClient client_ = _httpClient;
            bool disposeClient_ = false;
            try {
                using (System.Net.Http.HttpRequestMessage request_ = new System.Net.Http.HttpRequestMessage()) {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    string url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(client_, request_, url_);
                    // Sent with ResponseHeadersRead like the others, so the list body is still
                    // unread when ReadObjectResponseAsync receives the response.
                    System.Net.Http.HttpResponseMessage response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    bool disposeResponse_ = true;
                    try {
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> item_ in response_.Content.Headers) headers_[item_.Key] = item_.Value;
                        }
                        int status_ = (int)response_.StatusCode;
                        if (status_ == 200) {
                            // The 200 body is deserialized straight into an ICollection of
                            // GetWorkflowInstance. An empty collection is a valid non-null result,
                            // while a body that yields no object throws.
                            ProcessClient.ObjectResponseResult<System.Collections.Generic.ICollection<GetWorkflowInstance>> objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<GetWorkflowInstance>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        if (status_ == 400) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Bad Request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 401) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Unauthorized", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        if (status_ == 404) {
                            ProcessClient.ObjectResponseResult<SELRANO.SDK.Clients.ProblemDetails> objectResponse_ = await ReadObjectResponseAsync<SELRANO.SDK.Clients.ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SELRANO.SDK.Clients.SELRANOException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SELRANO.SDK.Clients.SELRANOException<SELRANO.SDK.Clients.ProblemDetails>("Not Found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        // Statuses other than 200, 400, 401 and 404 end here with the raw body
                        // text attached.
                        string responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                        throw new SELRANO.SDK.Clients.SELRANOException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                    } finally {
                        // The response is disposed even when deserialization or a status branch
                        // throws, so a failed parse does not hold the body open.
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            } finally {
                if (disposeClient_) client_.Dispose();
            }
        }
    }
}
