using System;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Google.GenAI.Converters;
using Google.GenAI.Converters.Public;
using static Google.GenAI.ApiModuleHelpers;

namespace Google.GenAI {
    /// <summary>
    /// Note that these APIs are not documented and may change without notice.
    /// </summary>
    public class UndocumentedAPIs {
        private readonly ApiClient client;

        /// <summary>
        /// Every call on this class goes through this client, which also decides the backend
        /// checked before cancelling.
        /// </summary>
        internal UndocumentedAPIs(ApiClient client) {
            this.client = client;
        }

        /// <summary>
        /// Retrieve a specified TuningJob
        /// This API is undocumented.
        /// </summary>
        /// <param name="tuningJobId">ID of the tuning job to retrieve.</param>
        public async Task<Types.TuningJob> GetTuningJobAsync(
            string tuningJobId) {
            // The ID is passed as Name unchanged.
            return await GetTuningJobAsync(new Types.GetTuningJobParameters() { Name = tuningJobId });
        }

        /// <summary>
        /// Retrieve a specified TuningJob
        /// This API is undocumented.
        /// </summary>
        public async Task<Types.TuningJob> GetTuningJobAsync(
            Types.GetTuningJobParameters parameters) {
            // The name is the job's resource path, such as tunedModels/x or
            // projects/p/locations/l/tuningJobs/1, and is requested as it is.
            return await client.RequestAsync<
                Types.TuningJob, Types.GetTuningJobParameters>(
                HttpMethod.Get,
                parameters.Name,
                parameters,
                tuning.converters.ToTuningJob.ConvertGetParametersToMldev,
                tuning.converters.ToTuningJob.ConvertFromMldev,
                tuning.converters.ToTuningJob.ConvertGetParametersToVertex,
                tuning.converters.ToTuningJob.ConvertFromVertex);
        }

        /// <summary>
        /// Cancel a specified TuningJob
        /// This API is undocumented.
        /// </summary>
        /// <param name="tuningJobId">ID of the tuning job to cancel.</param>
        public async Task<Types.CancelTuningJobResponse> CancelTuningJobAsync(
            string tuningJobId) {
            return await CancelTuningJobAsync(new Types.CancelTuningJobParameters() { Name = tuningJobId });
        }

        /// <summary>
        /// Cancel a specified TuningJob
        /// This API is undocumented.
        /// </summary>
        public async Task<Types.CancelTuningJobResponse> CancelTuningJobAsync(
            Types.CancelTuningJobParameters parameters) {
            // Checked first so that an unsupported backend fails before any path parsing or
            // request.
            if (client.Backend != Backend.GeminiApi) {
                throw new NotImplementedException(
                    $"This method is only supported by the Gemini Developer API.");
            }

            // The Vertex converters are passed as null because the backend check above only lets
            // Gemini API requests get this far.
            return await client.RequestAsync<
                Types.CancelTuningJobResponse, Types.CancelTuningJobParameters>(
                HttpMethod.Post,
                $"{parameters.Name}:cancel",
                parameters,
                tuning.converters.ToCancelTuningJob.ConvertToMlDev,
                tuning.converters.FromCancelTuningJobResponse.ConvertToPublic,
                null, null);
        }
    }
}
