/*
 * Wraps each Signals API v1.2 endpoint as one virtual method: channel availabilities, channels,
 * channel types, data origins, signals, categories, classifications with their elements, and
 * property definitions. Each method hands an HTTP verb, a path relative to the base URL, an
 * optional body and query name-value pairs to the inherited SendAsync. The constructor gives the
 * base class the HttpClient, base URL, sign-in options and the string "1.2" once, and every call
 * then goes through it. Signal and ChannelCommon are the v1_0 types, aliased in, while Channel and
 * the other models come from this namespace. With nullable annotations on, the `?` on the bodies
 * and answers marks where null is allowed.
 */
#nullable enable

using SELRANO.SDK.Clients;
using ChannelCommon = SELRANO.Signals.Clients.v1_0.ChannelCommon;
using Signal = SELRANO.Signals.Clients.v1_0.Signal;
using FileParameter = SELRANO.SDK.Clients.FileParameter;

namespace SELRANO.Signals.Clients.v1_2
{
    /// <summary>
    /// Declares no fields, so all state it uses lives in SELRANOClientBase. Because every method is
    /// virtual, any endpoint can be overridden on its own.
    /// </summary>
    public class SignalsClient : SELRANOClientBase, ISignalsClient
    {
        /// <summary>
        /// The "1.2" handed to the base is the only tie to this API version, because none of the
        /// paths below carry a version segment.
        /// </summary>
        public SignalsClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.2") { }

        /// <summary>
        /// Every *DeleteAsync(id) sends DELETE to the group's path with the Guid formatted into it.
        /// It uses the untyped SendAsync, so the returned task carries no answer body.
        /// </summary>
        public virtual Task ChannelAvailabilitiesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"ChannelAvailabilities/{id}", null, cancellationToken);

        public virtual Task<ChannelAvailability> ChannelAvailabilitiesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ChannelAvailability>(HttpMethod.Get, $"ChannelAvailabilities/{id}", null, cancellationToken);

        /// <summary>
        /// List calls pass skip and take as the pairs ("skip", skip) and ("take", take). For
        /// example, skip 20 with take 10 asks to pass over twenty items and return the next ten.
        /// </summary>
        public virtual Task<ICollection<ChannelAvailability>> ChannelAvailabilitiesGetAsync(int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ChannelAvailability>>(HttpMethod.Get, "ChannelAvailabilities", null, cancellationToken, ("skip", skip), ("take", take));

        /// <summary>
        /// Post and Put send the body to the same collection path. The Put path has no id, so only
        /// the body can say which record is meant, and a null body is passed on to SendAsync as it
        /// is.
        /// </summary>
        public virtual Task<ChannelAvailability> ChannelAvailabilitiesPostAsync(ChannelAvailability? body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelAvailability>(HttpMethod.Post, "ChannelAvailabilities", body, cancellationToken);

        public virtual Task<ChannelAvailability> ChannelAvailabilitiesPutAsync(ChannelAvailability? body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelAvailability>(HttpMethod.Put, "ChannelAvailabilities", body, cancellationToken);

        public virtual Task ChannelsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Channels/{id}", null, cancellationToken);

        public virtual Task<Channel> ChannelsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Channel>(HttpMethod.Get, $"Channels/{id}", null, cancellationToken);

        /// <summary>
        /// Despite the name, this sends DELETE to Channels/{id}/Signals, so it acts on the
        /// channel's signals and not on the channel itself. timestampFrom and timestampTo are
        /// optional bounds, sent as pairs.
        /// </summary>
        public virtual Task ChannelsSignalsAsync(Guid id, long? timestampFrom = null, long? timestampTo = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Channels/{id}/Signals", null, cancellationToken, ("timestampFrom", timestampFrom), ("timestampTo", timestampTo));

        /// <summary>
        /// The three Guid filters each go over as a single pair that holds the whole sequence, so
        /// SendAsync decides how several ids appear in the query string.
        /// </summary>
        public virtual Task<ICollection<Channel>> ChannelsGetAsync(IEnumerable<Guid>? objectOwnerIds = null, IEnumerable<Guid>? mainSystemIds = null, IEnumerable<Guid>? designObjectIds = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Channel>>(HttpMethod.Get, "Channels", null, cancellationToken, ("objectOwnerIds", objectOwnerIds), ("mainSystemIds", mainSystemIds), ("designObjectIds", designObjectIds), ("skip", skip), ("take", take));

        public virtual Task<Channel> ChannelsPostAsync(Channel? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Channel>(HttpMethod.Post, "Channels", body, cancellationToken);

        public virtual Task<Channel> ChannelsPutAsync(Channel? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Channel>(HttpMethod.Put, "Channels", body, cancellationToken);

        /// <summary>
        /// This and the next method are read-only views of one channel under its own path: its data
        /// origins as a list, and an extended form.
        /// </summary>
        public virtual Task<ICollection<ChannelDataOrigin>> ChannelsDataOriginsAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ChannelDataOrigin>>(HttpMethod.Get, $"Channels/{id}/DataOrigins", null, cancellationToken);

        public virtual Task<ChannelExtended> ChannelsExtendedAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ChannelExtended>(HttpMethod.Get, $"Channels/{id}/Extended", null, cancellationToken);

        public virtual Task ChannelTypesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"ChannelTypes/{id}", null, cancellationToken);

        public virtual Task<ChannelType> ChannelTypesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ChannelType>(HttpMethod.Get, $"ChannelTypes/{id}", null, cancellationToken);

        public virtual Task<ICollection<ChannelType>> ChannelTypesGetAsync(int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ChannelType>>(HttpMethod.Get, "ChannelTypes", null, cancellationToken, ("skip", skip), ("take", take));

        public virtual Task<ChannelType> ChannelTypesPostAsync(ChannelType? body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelType>(HttpMethod.Post, "ChannelTypes", body, cancellationToken);

        public virtual Task<ChannelType> ChannelTypesPutAsync(ChannelType? body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelType>(HttpMethod.Put, "ChannelTypes", body, cancellationToken);

        public virtual Task DataOriginsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"DataOrigins/{id}", null, cancellationToken);

        public virtual Task<DataOrigin> DataOriginsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<DataOrigin>(HttpMethod.Get, $"DataOrigins/{id}", null, cancellationToken);

        public virtual Task<ICollection<DataOrigin>> DataOriginsGetAsync(int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<DataOrigin>>(HttpMethod.Get, "DataOrigins", null, cancellationToken, ("skip", skip), ("take", take));

        public virtual Task<DataOrigin> DataOriginsPostAsync(DataOrigin? body = null, CancellationToken cancellationToken = default)
            => SendAsync<DataOrigin>(HttpMethod.Post, "DataOrigins", body, cancellationToken);

        public virtual Task<DataOrigin> DataOriginsPutAsync(DataOrigin? body = null, CancellationToken cancellationToken = default)
            => SendAsync<DataOrigin>(HttpMethod.Put, "DataOrigins", body, cancellationToken);

        /// <summary>
        /// This is the only list call with required filters. channelNumbers and timestampFrom have
        /// no defaults, so every signal query names channels and a start time, while quality and
        /// the exact, low and high measurement filters are optional. Signal here is the v1_0 type.
        /// </summary>
        public virtual Task<ICollection<Signal>> SignalsGetAsync(IEnumerable<string> channelNumbers, long timestampFrom, long? timestampTo = null, int? quality = null, double? measurementExact = null, double? measurementLow = null, double? measurementHigh = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Signal>>(HttpMethod.Get, "Signals", null, cancellationToken, ("channelNumbers", channelNumbers), ("timestampFrom", timestampFrom), ("timestampTo", timestampTo), ("quality", quality), ("measurementExact", measurementExact), ("measurementLow", measurementLow), ("measurementHigh", measurementHigh), ("skip", skip), ("take", take));

        /// <summary>
        /// Posts one v1_0 Signal and reads one back. SignalsBulkAsync at the end posts many at
        /// once.
        /// </summary>
        public virtual Task<Signal> SignalsPostAsync(Signal? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Signal>(HttpMethod.Post, "Signals", body, cancellationToken);

        public virtual Task CategoriesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Categories/{id}", null, cancellationToken);

        public virtual Task<Category> CategoriesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Get, $"Categories/{id}", null, cancellationToken);

        /// <summary>
        /// Category and classification lists also take a name filter, passed as ("name", name)
        /// before the paging pair.
        /// </summary>
        public virtual Task<ICollection<Category>> CategoriesGetAsync(string? name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Category>>(HttpMethod.Get, "Categories", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<Category> CategoriesPostAsync(Category? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Post, "Categories", body, cancellationToken);

        public virtual Task<Category> CategoriesPutAsync(Category? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Put, "Categories", body, cancellationToken);

        public virtual Task ClassificationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{id}", null, cancellationToken);

        public virtual Task<Classification> ClassificationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Get, $"Classifications/{id}", null, cancellationToken);

        /// <summary>
        /// Unlike the single GET above, the list is read as GetClassifications items, not as
        /// Classification.
        /// </summary>
        public virtual Task<ICollection<GetClassifications>> ClassificationsGetAsync(string? name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetClassifications>>(HttpMethod.Get, "Classifications", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<Classification> ClassificationsPostAsync(Classification? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Post, "Classifications", body, cancellationToken);

        public virtual Task<Classification> ClassificationsPutAsync(Classification? body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Put, "Classifications", body, cancellationToken);

        /// <summary>
        /// Elements sit under their classification, so every element call needs classificationId,
        /// and delete and the single GET also need elementId in the path.
        /// </summary>
        public virtual Task ClassificationsElementsDeleteAsync(Guid classificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{classificationId}/Elements/{elementId}", null, cancellationToken);

        public virtual Task<ClassificationElement> ClassificationsElementsGetAsync(Guid classificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Get, $"Classifications/{classificationId}/Elements/{elementId}", null, cancellationToken);

        public virtual Task<ICollection<ClassificationElement>> ClassificationsElementsGetAsync(Guid classificationId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ClassificationElement>>(HttpMethod.Get, $"Classifications/{classificationId}/Elements", null, cancellationToken);

        public virtual Task<ClassificationElement> ClassificationsElementsPostAsync(Guid classificationId, ClassificationElement? body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Post, $"Classifications/{classificationId}/Elements", body, cancellationToken);

        /// <summary>
        /// Like Post, Put goes to the classification's Elements collection with no element id in
        /// the path.
        /// </summary>
        public virtual Task<ClassificationElement> ClassificationsElementsPutAsync(Guid classificationId, ClassificationElement? body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Put, $"Classifications/{classificationId}/Elements", body, cancellationToken);

        public virtual Task PropertyDefinitionsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"PropertyDefinitions/{id}", null, cancellationToken);

        public virtual Task<PropertyDefinition> PropertyDefinitionsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Get, $"PropertyDefinitions/{id}", null, cancellationToken);

        /// <summary>
        /// applicationRule goes into its pair as the ApplicationRule enum value, and SendAsync
        /// decides how it is written into the query.
        /// </summary>
        public virtual Task<ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(Guid? categoryId = null, string? name = null, ApplicationRule? applicationRule = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<PropertyDefinition>>(HttpMethod.Get, "PropertyDefinitions", null, cancellationToken, ("categoryId", categoryId), ("name", name), ("applicationRule", applicationRule), ("skip", skip), ("take", take));

        public virtual Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition? body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Post, "PropertyDefinitions", body, cancellationToken);

        public virtual Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition? body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Put, "PropertyDefinitions", body, cancellationToken);

        /// <summary>
        /// The answer type is declared nullable, so callers must check the result for null.
        /// </summary>
        public virtual Task<PropertiesInstructionImage?> PropertyDefinitionsInstructionImageGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertiesInstructionImage?>(HttpMethod.Get, $"PropertyDefinitions/{id}/InstructionImage", null, cancellationToken);

        /// <summary>
        /// Sends an image as multipart form data instead of JSON, and reads the same nullable
        /// answer type as the GET above.
        /// </summary>
        public virtual Task<PropertiesInstructionImage?> PropertyDefinitionsInstructionImagePutAsync(Guid id, FileParameter? image = null, CancellationToken cancellationToken = default)
        {
            // A new form is built on every call, even when there is no image, so a null image
            // still sends a PUT whose form is empty.
            var content = new MultipartFormDataContent();
            // The part is named "image". When the FileParameter has no file name, the literal
            // "image" is used as the file name too.
            if (image != null)
                content.Add(new StreamContent(image.Data), "image", image.FileName ?? "image");
            // The form takes the body position in SendAsync, the same place the JSON bodies use
            // elsewhere.
            return SendAsync<PropertiesInstructionImage?>(HttpMethod.Put, $"PropertyDefinitions/{id}/InstructionImage", content, cancellationToken);
        }

        /// <summary>
        /// Posts one v1_0 ChannelCommon to Channels/{designObjectId}/Bulk and reads back a list of
        /// v1_2 Channel. Unlike the other bodies, this one is required.
        /// </summary>
        public virtual Task<ICollection<Channel>> ChannelsBulkAsync(Guid designObjectId, ChannelCommon body, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Channel>>(HttpMethod.Post, $"Channels/{designObjectId}/Bulk", body, cancellationToken);

        /// <summary>
        /// Posts a whole sequence of v1_0 signals in one request. It uses the untyped SendAsync, so
        /// no answer is read.
        /// </summary>
        public virtual Task SignalsBulkAsync(IEnumerable<Signal>? body = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Post, "Signals/Bulk", body, cancellationToken);
    }
}
