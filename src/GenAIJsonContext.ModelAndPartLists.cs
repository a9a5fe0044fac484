using Google.GenAI.Types;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<List<global::Google.GenAI.Types.ModalityTokenCount>> Create_ListModalityTokenCount(JsonSerializerOptions options)
        { if (!TryGetTypeInfoForRuntimeCustomConverter<List<global::Google.GenAI.Types.ModalityTokenCount>>(options, out JsonTypeInfo<List<global::Google.GenAI.Types.ModalityTokenCount>> jsonTypeInfo)) { JsonCollectionInfoValues<List<global::Google.GenAI.Types.ModalityTokenCount>> objectInfo = new JsonCollectionInfoValues<List<global::Google.GenAI.Types.ModalityTokenCount>>() { ObjectCreator = () => new List<global::Google.GenAI.Types.ModalityTokenCount>(), SerializeHandler = ListModalityTokenCountSerializeHandler }; jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<global::Google.GenAI.Types.ModalityTokenCount>, global::Google.GenAI.Types.ModalityTokenCount>(options, objectInfo); jsonTypeInfo.NumberHandling = null; }
            jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo; }

        private void ListModalityTokenCountSerializeHandler(Utf8JsonWriter writer, List<global::Google.GenAI.Types.ModalityTokenCount> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                ModalityTokenCountSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<List<global::Google.GenAI.Types.Model>> ListModel { get { return _ListModel ?? (_ListModel = (JsonTypeInfo<List<global::Google.GenAI.Types.Model>>)Options.GetTypeInfo(typeof(List<global::Google.GenAI.Types.Model>))); } }

        private JsonTypeInfo<List<global::Google.GenAI.Types.Model>> Create_ListModel(JsonSerializerOptions options)
        { if (!TryGetTypeInfoForRuntimeCustomConverter<List<global::Google.GenAI.Types.Model>>(options, out JsonTypeInfo<List<global::Google.GenAI.Types.Model>> jsonTypeInfo)) { JsonCollectionInfoValues<List<global::Google.GenAI.Types.Model>> objectInfo = new JsonCollectionInfoValues<List<global::Google.GenAI.Types.Model>>() { ObjectCreator = () => new List<global::Google.GenAI.Types.Model>(), SerializeHandler = ListModelSerializeHandler }; jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<global::Google.GenAI.Types.Model>, global::Google.GenAI.Types.Model>(options, objectInfo); jsonTypeInfo.NumberHandling = null; }
            jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo; }

        private void ListModelSerializeHandler(Utf8JsonWriter writer, List<global::Google.GenAI.Types.Model> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                ModelSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<List<global::Google.GenAI.Types.Part>> ListPart { get { return _ListPart ?? (_ListPart = (JsonTypeInfo<List<global::Google.GenAI.Types.Part>>)Options.GetTypeInfo(typeof(List<global::Google.GenAI.Types.Part>))); } }

        private JsonTypeInfo<List<global::Google.GenAI.Types.Part>> Create_ListPart(JsonSerializerOptions options)
        { if (!TryGetTypeInfoForRuntimeCustomConverter<List<global::Google.GenAI.Types.Part>>(options, out JsonTypeInfo<List<global::Google.GenAI.Types.Part>> jsonTypeInfo)) { JsonCollectionInfoValues<List<global::Google.GenAI.Types.Part>> objectInfo = new JsonCollectionInfoValues<List<global::Google.GenAI.Types.Part>>() { ObjectCreator = () => new List<global::Google.GenAI.Types.Part>(), SerializeHandler = ListPartSerializeHandler }; jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<global::Google.GenAI.Types.Part>, global::Google.GenAI.Types.Part>(options, objectInfo); jsonTypeInfo.NumberHandling = null; }
            jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo; }

        private void ListPartSerializeHandler(Utf8JsonWriter writer, List<global::Google.GenAI.Types.Part> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                PartSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<List<global::Google.GenAI.Types.PartialArg>> ListPartialArg { get { return _ListPartialArg ?? (_ListPartialArg = (JsonTypeInfo<List<global::Google.GenAI.Types.PartialArg>>)Options.GetTypeInfo(typeof(List<global::Google.GenAI.Types.PartialArg>))); } }

        private JsonTypeInfo<List<global::Google.GenAI.Types.PartialArg>> Create_ListPartialArg(JsonSerializerOptions options)
        { if (!TryGetTypeInfoForRuntimeCustomConverter<List<global::Google.GenAI.Types.PartialArg>>(options, out JsonTypeInfo<List<global::Google.GenAI.Types.PartialArg>> jsonTypeInfo)) { JsonCollectionInfoValues<List<global::Google.GenAI.Types.PartialArg>> objectInfo = new JsonCollectionInfoValues<List<global::Google.GenAI.Types.PartialArg>>() { ObjectCreator = () => new List<global::Google.GenAI.Types.PartialArg>(), SerializeHandler = ListPartialArgSerializeHandler }; jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<global::Google.GenAI.Types.PartialArg>, global::Google.GenAI.Types.PartialArg>(options, objectInfo); jsonTypeInfo.NumberHandling = null; }
            jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo; }

        private void ListPartialArgSerializeHandler(Utf8JsonWriter writer, List<global::Google.GenAI.Types.PartialArg> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                PartialArgSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<List<global::Google.GenAI.Types.ProductImage>> ListProductImage { get { return _ListProductImage ?? (_ListProductImage = (JsonTypeInfo<List<global::Google.GenAI.Types.ProductImage>>)Options.GetTypeInfo(typeof(List<global::Google.GenAI.Types.ProductImage>))); } }

        private JsonTypeInfo<List<global::Google.GenAI.Types.ProductImage>> Create_ListProductImage(JsonSerializerOptions options)
        { if (!TryGetTypeInfoForRuntimeCustomConverter<List<global::Google.GenAI.Types.ProductImage>>(options, out JsonTypeInfo<List<global::Google.GenAI.Types.ProductImage>> jsonTypeInfo)) { JsonCollectionInfoValues<List<global::Google.GenAI.Types.ProductImage>> objectInfo = new JsonCollectionInfoValues<List<global::Google.GenAI.Types.ProductImage>>() { ObjectCreator = () => new List<global::Google.GenAI.Types.ProductImage>(), SerializeHandler = ListProductImageSerializeHandler }; jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<global::Google.GenAI.Types.ProductImage>, global::Google.GenAI.Types.ProductImage>(options, objectInfo); jsonTypeInfo.NumberHandling = null; }
            jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo; }

        private void ListProductImageSerializeHandler(Utf8JsonWriter writer, List<global::Google.GenAI.Types.ProductImage> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                ProductImageSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<List<global::Google.GenAI.Types.ReferenceImageAPI>> ListReferenceImageAPI { get { return _ListReferenceImageAPI ?? (_ListReferenceImageAPI = (JsonTypeInfo<List<global::Google.GenAI.Types.ReferenceImageAPI>>)Options.GetTypeInfo(typeof(List<global::Google.GenAI.Types.ReferenceImageAPI>))); } }

        private JsonTypeInfo<List<global::Google.GenAI.Types.ReferenceImageAPI>> Create_ListReferenceImageAPI(JsonSerializerOptions options)
        { if (!TryGetTypeInfoForRuntimeCustomConverter<List<global::Google.GenAI.Types.ReferenceImageAPI>>(options, out JsonTypeInfo<List<global::Google.GenAI.Types.ReferenceImageAPI>> jsonTypeInfo)) { JsonCollectionInfoValues<List<global::Google.GenAI.Types.ReferenceImageAPI>> objectInfo = new JsonCollectionInfoValues<List<global::Google.GenAI.Types.ReferenceImageAPI>>() { ObjectCreator = () => new List<global::Google.GenAI.Types.ReferenceImageAPI>(), SerializeHandler = ListReferenceImageAPISerializeHandler }; jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<global::Google.GenAI.Types.ReferenceImageAPI>, global::Google.GenAI.Types.ReferenceImageAPI>(options, objectInfo); jsonTypeInfo.NumberHandling = null; }
            jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo; }

        private void ListReferenceImageAPISerializeHandler(Utf8JsonWriter writer, List<global::Google.GenAI.Types.ReferenceImageAPI> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                ReferenceImageAPISerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<List<global::Google.GenAI.Types.ReinforcementTuningExample>> ListReinforcementTuningExample { get { return _ListReinforcementTuningExample ?? (_ListReinforcementTuningExample = (JsonTypeInfo<List<global::Google.GenAI.Types.ReinforcementTuningExample>>)Options.GetTypeInfo(typeof(List<global::Google.GenAI.Types.ReinforcementTuningExample>))); } }
    }
}
