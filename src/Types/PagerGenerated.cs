using System.Text.Json.Serialization;
using System.Text.Json.Nodes;

namespace Google.GenAI.Types {
  public partial class BatchJob : ListResponse<BatchJob> {
  }
  public partial class ListBatchJobsResponse : ListResponse<BatchJob> {
  }

  public partial class CachedContent : BaseListResponse<CachedContent> {
  }
  public partial class ListCachedContentsResponse : BaseListResponse<CachedContent> {
  }

  public partial class File : ListResponse<File> {
  }
  public partial class ListFilesResponse : ListResponse<File> {
  }

  public partial class Model : ListResponse<Model> {
  }
  public partial class ListModelsResponse : ListResponse<Model> {
  }

  public partial class TuningJob : ListResponse<TuningJob> {
  }
  public partial class ListTuningJobsResponse : ListResponse<TuningJob> {
  }
}
