namespace SELRANO.DataProcessing.Clients.v1_2
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.10.8.0 (NJsonSchema v10.3.11.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDataProcessingClient
    {
        System.Threading.Tasks.Task JobconfigurationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobConfiguration> JobconfigurationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task JoboutputDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobOutput> JoboutputGetAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldsToSelect = default, System.Threading.CancellationToken cancellationToken = default);
        
        System.Threading.Tasks.Task JoboutputtypeDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobOutputType> JoboutputtypeGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobConfiguration>> JobconfigurationsGetAsync(int? skip = default, int? take = default, string definitionName = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobConfiguration> JobconfigurationsPostAsync(JobConfiguration body = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobConfiguration> JobconfigurationsPutAsync(JobConfiguration body = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Job>> JobsGetAsync(System.Guid? configurationId = default, bool? isScheduled = default, JobStatus? status = default, string fromDate = default, string toDate = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<Job> JobsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobDefinition>> JobdefinitionsAsync(System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobOutput>> JoboutputGetAsync(System.Guid jobOutputTypeId, System.Guid? jobId = default, object filters = default, System.Collections.Generic.IEnumerable<RangeFilterQueryParam> rangeFilters = default, System.Collections.Generic.IEnumerable<string> fieldsToSelect = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobOutput> JoboutputPostAsync(JobOutput body = default, System.Threading.CancellationToken cancellationToken = default);
        
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobOutputType>> JoboutputtypeGetAsync(string name = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobOutputType> JoboutputtypePostAsync(JobOutputType body = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobOutputType> JoboutputtypePutAsync(JobOutputType body = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<JobExecution> JobsExecutionAsync(System.Guid configurationId, AdditionalProperties body = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobExecution>> JobsChainexecutionAsync(System.Collections.Generic.IEnumerable<JobChainItem> body = default, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobOutput>> JoboutputBulkAsync(System.Collections.Generic.IEnumerable<JobOutput> body = default, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class AdditionalProperties
    {
        [Newtonsoft.Json.JsonPropertyAttribute("runOptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> RunOptions { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DayOfWeek
    {
        [System.Runtime.Serialization.EnumMember(Value = @"sunday")]
        Sunday = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"monday")]
        Monday = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"tuesday")]
        Tuesday = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"wednesday")]
        Wednesday = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"thursday")]
        Thursday = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"friday")]
        Friday = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"saturday")]
        Saturday = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class Frequency
    {
        [Newtonsoft.Json.JsonPropertyAttribute("dayOfWeek", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DayOfWeek DayOfWeek { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("hour", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Hour { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("startDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime StartDate { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum GPUSKU
    {
        [System.Runtime.Serialization.EnumMember(Value = @"k80")]
        K80 = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class Job
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("objectOwner", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference ObjectOwner { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime CreatedDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference CreatedBy { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("lastModifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastModifiedDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("lastModifiedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference LastModifiedBy { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("configurationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ConfigurationId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public JobStatus Status { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isScheduled", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsScheduled { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("additionalProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AdditionalProperties AdditionalProperties { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nextJobId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? NextJobId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("errorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorMessage { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("output", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Output { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class JobChainItem
    {
        [Newtonsoft.Json.JsonPropertyAttribute("configurationId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid ConfigurationId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("additionalProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AdditionalProperties AdditionalProperties { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("order", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Order { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class JobConfiguration
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime CreatedDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference CreatedBy { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("lastModifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastModifiedDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("lastModifiedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference LastModifiedBy { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("frequency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Frequency Frequency { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("definitionName", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string DefinitionName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("definitionVersion", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string DefinitionVersion { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("objectOwner", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Reference ObjectOwner { get; set; } = new Reference();

        [Newtonsoft.Json.JsonPropertyAttribute("runOptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> RunOptions { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("runCommand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RunCommand { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("runConfigs", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public RunConfigs RunConfigs { get; set; } = new RunConfigs();

        [Newtonsoft.Json.JsonPropertyAttribute("nextConfigurationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? NextConfigurationId { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class JobDefinition
    {
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("versions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Versions { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class JobExecution
    {
        [Newtonsoft.Json.JsonPropertyAttribute("jobId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid JobId { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class JobOutput
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("jobOutputTypeId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid JobOutputTypeId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("jobId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid JobId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime CreatedDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("output", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public object Output { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class JobOutputType
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("schema", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Schema { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum JobStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = @"unknown")]
        Unknown = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"started")]
        Started = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"inProgress")]
        InProgress = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"failed")]
        Failed = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"succeed")]
        Succeed = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class RangeFilterQueryParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute("propertyName", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string PropertyName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("from", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public object From { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("to", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public object To { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class Reference
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v13.0.0.0)")]
    public class RunConfigs
    {
        [Newtonsoft.Json.JsonPropertyAttribute("cpuCores", Required = Newtonsoft.Json.Required.Always)]
        public double CpuCores { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("gpuCores", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GpuCores { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("memory", Required = Newtonsoft.Json.Required.Always)]
        public double Memory { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("gpusku", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GPUSKU? Gpusku { get; set; }
    
    }    
    #pragma warning restore  1591
}
