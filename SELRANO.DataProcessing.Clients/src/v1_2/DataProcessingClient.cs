/*
 * Wraps the Data Processing API 1.2 in a client whose members each turn one call into one
 * SendAsync call inherited from SELRANOClientBase. Each call passes the HTTP method, a route
 * relative to the base URL, an optional body, the cancellation token and named query pairs. The
 * class has no fields of its own. The HttpClient, base URL and authentication options given to the
 * constructor go straight to the base class together with the version text "1.2". Job
 * configurations, jobs, job definitions, job outputs and output types each have their own route
 * root, and deeper routes such as Jobs/{id}/Execution hang off those roots.
 */
using SELRANO.SDK.Clients;

namespace SELRANO.DataProcessing.Clients.v1_2
{
    /// <summary>
    /// Every member is virtual, so a subclass or test double can replace single calls while the
    /// others still go through SendAsync unchanged.
    /// </summary>
    public class DataProcessingClient : SELRANOClientBase, IDataProcessingClient
    {
        /// <summary>
        /// The version text "1.2" is fixed here, so callers can't pick another API version through
        /// this constructor.
        /// </summary>
        public DataProcessingClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.2") { }

        /// <summary>
        /// Deletes use the non-generic SendAsync with a null body, so the returned task carries no
        /// result. The Guid is written into the route in its default hyphenated form, as in
        /// Jobconfigurations/xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
        /// </summary>
        public virtual Task JobconfigurationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Jobconfigurations/{id}", null, cancellationToken);

        public virtual Task<JobConfiguration> JobconfigurationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<JobConfiguration>(HttpMethod.Get, $"Jobconfigurations/{id}", null, cancellationToken);

        public virtual Task JoboutputDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Joboutput/{id}", null, cancellationToken);

        /// <summary>
        /// fieldsToSelect is the only query value here, and it is handed to SendAsync as a named
        /// pair even when left at its null default.
        /// </summary>
        public virtual Task<JobOutput> JoboutputGetAsync(Guid id, IEnumerable<string> fieldsToSelect = default, CancellationToken cancellationToken = default)
            => SendAsync<JobOutput>(HttpMethod.Get, $"Joboutput/{id}", null, cancellationToken, ("fieldsToSelect", fieldsToSelect));

        public virtual Task JoboutputtypeDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Joboutputtype/{id}", null, cancellationToken);

        public virtual Task<JobOutputType> JoboutputtypeGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<JobOutputType>(HttpMethod.Get, $"Joboutputtype/{id}", null, cancellationToken);

        /// <summary>
        /// Overloads the by-id get. A call with no Guid, or with only named skip, take or
        /// definitionName values, binds here and asks for the list. The tuple names skip, take and
        /// definitionName become the query keys.
        /// </summary>
        public virtual Task<ICollection<JobConfiguration>> JobconfigurationsGetAsync(int? skip = default, int? take = default, string definitionName = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<JobConfiguration>>(HttpMethod.Get, "Jobconfigurations", null, cancellationToken, ("skip", skip), ("take", take), ("definitionName", definitionName));

        /// <summary>
        /// POST and PUT both target the collection route with the configuration as the body. No id
        /// is placed in the route, unlike the get and delete members.
        /// </summary>
        public virtual Task<JobConfiguration> JobconfigurationsPostAsync(JobConfiguration body = default, CancellationToken cancellationToken = default)
            => SendAsync<JobConfiguration>(HttpMethod.Post, "Jobconfigurations", body, cancellationToken);

        public virtual Task<JobConfiguration> JobconfigurationsPutAsync(JobConfiguration body = default, CancellationToken cancellationToken = default)
            => SendAsync<JobConfiguration>(HttpMethod.Put, "Jobconfigurations", body, cancellationToken);

        /// <summary>
        /// This overloads JobsGetAsync(Guid id). A plain Guid argument binds to that overload,
        /// because an identity conversion beats the conversion to Guid?. To filter by
        /// configuration, pass configurationId by name or as a Guid? value. fromDate and toDate are
        /// passed on as text and are not parsed here.
        /// </summary>
        public virtual Task<ICollection<Job>> JobsGetAsync(Guid? configurationId = default, bool? isScheduled = default, JobStatus? status = default, string fromDate = default, string toDate = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Job>>(HttpMethod.Get, "Jobs", null, cancellationToken, ("configurationId", configurationId), ("isScheduled", isScheduled), ("status", status), ("fromDate", fromDate), ("toDate", toDate));

        public virtual Task<Job> JobsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Job>(HttpMethod.Get, $"Jobs/{id}", null, cancellationToken);

        public virtual Task<ICollection<JobDefinition>> JobdefinitionsAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<JobDefinition>>(HttpMethod.Get, "Jobdefinitions", null, cancellationToken);

        /// <summary>
        /// Differs from the single-output overload at its second parameter. A call such as
        /// JoboutputGetAsync(typeId, jobId) with two Guids can only bind here, because a Guid
        /// doesn't convert to IEnumerable&lt;string&gt;. filters is typed object, and rangeFilters
        /// and fieldsToSelect are sequences. All of them go to SendAsync unchanged, and SendAsync
        /// decides how they are written into the query.
        /// </summary>
        public virtual Task<ICollection<JobOutput>> JoboutputGetAsync(Guid jobOutputTypeId, Guid? jobId = default, object filters = default, IEnumerable<RangeFilterQueryParam> rangeFilters = default, IEnumerable<string> fieldsToSelect = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<JobOutput>>(HttpMethod.Get, "Joboutput", null, cancellationToken, ("jobOutputTypeId", jobOutputTypeId), ("jobId", jobId), ("filters", filters), ("rangeFilters", rangeFilters), ("fieldsToSelect", fieldsToSelect));

        public virtual Task<JobOutput> JoboutputPostAsync(JobOutput body = default, CancellationToken cancellationToken = default)
            => SendAsync<JobOutput>(HttpMethod.Post, "Joboutput", body, cancellationToken);

        /// <summary>
        /// name is the only filter on the output-type list; to fetch one type by id, use the Guid
        /// overload.
        /// </summary>
        public virtual Task<ICollection<JobOutputType>> JoboutputtypeGetAsync(string name = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<JobOutputType>>(HttpMethod.Get, "Joboutputtype", null, cancellationToken, ("name", name));

        public virtual Task<JobOutputType> JoboutputtypePostAsync(JobOutputType body = default, CancellationToken cancellationToken = default)
            => SendAsync<JobOutputType>(HttpMethod.Post, "Joboutputtype", body, cancellationToken);

        public virtual Task<JobOutputType> JoboutputtypePutAsync(JobOutputType body = default, CancellationToken cancellationToken = default)
            => SendAsync<JobOutputType>(HttpMethod.Put, "Joboutputtype", body, cancellationToken);

        /// <summary>
        /// Posts to a route built from the configuration id, with the optional AdditionalProperties
        /// as the body, and reads back a single JobExecution.
        /// </summary>
        public virtual Task<JobExecution> JobsExecutionAsync(Guid configurationId, AdditionalProperties body = default, CancellationToken cancellationToken = default)
            => SendAsync<JobExecution>(HttpMethod.Post, $"Jobs/{configurationId}/Execution", body, cancellationToken);

        /// <summary>
        /// The whole chain is sent as one body, and the response is read as a collection of
        /// JobExecution.
        /// </summary>
        public virtual Task<ICollection<JobExecution>> JobsChainexecutionAsync(IEnumerable<JobChainItem> body = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<JobExecution>>(HttpMethod.Post, "Jobs/Chainexecution", body, cancellationToken);

        /// <summary>
        /// Sends the sequence of outputs as one body to Joboutput/Bulk, rather than making one
        /// JoboutputPostAsync request per output.
        /// </summary>
        public virtual Task<ICollection<JobOutput>> JoboutputBulkAsync(IEnumerable<JobOutput> body = default, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<JobOutput>>(HttpMethod.Post, "Joboutput/Bulk", body, cancellationToken);
    }
}
