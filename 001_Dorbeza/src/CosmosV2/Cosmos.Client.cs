using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using IEntityStore = StrawberryShake.IEntityStore;
using IEntityStoreUpdateSession = StrawberryShake.IEntityStoreUpdateSession;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class PluginDownloadInfoQueryDocument : StrawberryShake.IDocument
    {
        public StrawberryShake.DocumentHash Hash { get; } = 
            new StrawberryShake.DocumentHash(
                "md5Hash", 
                "7749282aa50d33789dd8215a42f48d79");

        private PluginDownloadInfoQueryDocument()
        {
        }

        public System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                113,117,101,114,121,32,80,108,117,103,105,110,68,111,119,110,108,111,97,100,73,110,102,111,40,36,105,100,58,32,83,116,114,105,110,103,33,44,
                32,36,111,115,58,32,79,112,101,114,97,116,105,110,103,83,121,115,116,101,109,33,44,32,36,112,114,111,100,117,99,116,86,97,114,105,97,110,
                116,58,32,80,114,111,100,117,99,116,86,97,114,105,97,110,116,41,32,123,32,112,114,111,100,117,99,116,40,105,100,58,32,36,105,100,44,32,
                112,114,111,100,117,99,116,84,121,112,101,58,32,112,108,117,103,105,110,44,32,112,114,111,100,117,99,116,86,97,114,105,97,110,116,58,32,
                36,112,114,111,100,117,99,116,86,97,114,105,97,110,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,111,110,32,80,
                114,111,100,117,99,116,80,108,117,103,105,110,32,123,32,97,115,115,101,116,115,40,111,115,58,32,36,111,115,41,32,123,32,95,95,116,121,
                112,101,110,97,109,101,32,97,115,115,101,116,84,121,112,101,32,112,97,99,107,97,103,101,70,105,108,101,82,101,102,114,101,115,104,85,
                114,108,32,118,101,114,115,105,111,110,32,125,32,119,105,110,80,114,111,112,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,109,
                105,110,83,117,112,112,111,114,116,101,100,86,101,114,115,105,111,110,32,123,32,95,95,116,121,112,101,110,97,109,101,32,118,101,114,115,
                105,111,110,78,97,109,101,32,118,101,114,115,105,111,110,78,117,109,98,101,114,32,123,32,95,95,116,121,112,101,110,97,109,101,32,109,97,
                106,111,114,32,109,105,110,111,114,32,112,97,116,99,104,32,125,32,125,32,125,32,125,32,125,32,125
            };

        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        public static PluginDownloadInfoQueryDocument Instance { get; } = new PluginDownloadInfoQueryDocument();
    }
}

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ResolveProductQueryDocument : StrawberryShake.IDocument
    {
        public StrawberryShake.DocumentHash Hash { get; } = 
            new StrawberryShake.DocumentHash(
                "md5Hash", 
                "7144631cf3a3baa0038eb920ffb39a33");

        private ResolveProductQueryDocument()
        {
        }

        public System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                113,117,101,114,121,32,82,101,115,111,108,118,101,80,114,111,100,117,99,116,40,36,112,114,111,100,117,99,116,73,100,79,114,67,111,100,101,
                58,32,83,116,114,105,110,103,33,41,32,123,32,112,114,111,100,117,99,116,40,105,100,58,32,36,112,114,111,100,117,99,116,73,100,79,114,67,
                111,100,101,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,111,110,32,80,114,111,100,117,99,116,66,97,115,101,32,123,
                32,105,100,32,112,114,111,100,117,99,116,84,121,112,101,32,125,32,125,32,125
            };

        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        public static ResolveProductQueryDocument Instance { get; } = new ResolveProductQueryDocument();
    }
}

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class AskSupportMutationDocument : StrawberryShake.IDocument
    {
        public StrawberryShake.DocumentHash Hash { get; } = 
            new StrawberryShake.DocumentHash(
                "md5Hash", 
                "93dc3f53f9ebb10a5276f4eae29b6120");

        private AskSupportMutationDocument()
        {
        }

        public System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                109,117,116,97,116,105,111,110,32,65,115,107,83,117,112,112,111,114,116,40,36,109,101,115,115,97,103,101,58,32,83,116,114,105,110,103,33,
                44,32,36,115,121,115,116,101,109,73,110,102,111,58,32,83,121,115,116,101,109,73,110,102,111,73,110,112,117,116,44,32,36,111,112,116,
                105,111,110,97,108,80,114,111,100,117,99,116,58,32,80,114,111,100,117,99,116,82,101,102,73,110,112,117,116,44,32,36,111,112,116,105,111,
                110,97,108,76,105,99,101,110,115,101,58,32,73,68,44,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,58,32,
                91,83,116,114,105,110,103,33,93,41,32,123,32,104,101,108,112,95,97,115,107,83,117,112,112,111,114,116,40,109,101,115,115,97,103,101,58,
                32,36,109,101,115,115,97,103,101,44,32,112,114,111,100,117,99,116,82,101,102,58,32,36,111,112,116,105,111,110,97,108,80,114,111,100,117,
                99,116,44,32,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,111,112,116,105,111,110,97,108,76,105,99,101,110,115,
                101,44,32,115,121,115,116,101,109,73,110,102,111,58,32,36,115,121,115,116,101,109,73,110,102,111,44,32,97,116,116,97,99,104,109,101,110,
                116,70,105,108,101,80,97,116,104,115,58,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,41,32,123,32,95,95,
                116,121,112,101,110,97,109,101,32,115,116,97,116,117,115,32,125,32,125
            };

        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        public static AskSupportMutationDocument Instance { get; } = new AskSupportMutationDocument();
    }
}

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ReportBugMutationDocument : StrawberryShake.IDocument
    {
        public StrawberryShake.DocumentHash Hash { get; } = 
            new StrawberryShake.DocumentHash(
                "md5Hash", 
                "349b9097868ed756a8f7cb9cb1615f38");

        private ReportBugMutationDocument()
        {
        }

        public System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                109,117,116,97,116,105,111,110,32,82,101,112,111,114,116,66,117,103,40,36,109,101,115,115,97,103,101,58,32,83,116,114,105,110,103,33,44,
                32,36,115,121,115,116,101,109,73,110,102,111,58,32,83,121,115,116,101,109,73,110,102,111,73,110,112,117,116,44,32,36,111,112,116,105,
                111,110,97,108,80,114,111,100,117,99,116,58,32,80,114,111,100,117,99,116,82,101,102,73,110,112,117,116,44,32,36,111,112,116,105,111,110,
                97,108,76,105,99,101,110,115,101,58,32,73,68,44,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,58,32,91,83,
                116,114,105,110,103,33,93,41,32,123,32,104,101,108,112,95,114,101,112,111,114,116,66,117,103,40,109,101,115,115,97,103,101,58,32,36,109,
                101,115,115,97,103,101,44,32,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,111,112,116,105,111,110,97,108,76,
                105,99,101,110,115,101,44,32,112,114,111,100,117,99,116,82,101,102,58,32,36,111,112,116,105,111,110,97,108,80,114,111,100,117,99,116,44,
                32,115,121,115,116,101,109,73,110,102,111,58,32,36,115,121,115,116,101,109,73,110,102,111,44,32,97,116,116,97,99,104,109,101,110,116,70,
                105,108,101,80,97,116,104,115,58,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,41,32,123,32,95,95,116,121,
                112,101,110,97,109,101,32,115,116,97,116,117,115,32,125,32,125
            };

        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        public static ReportBugMutationDocument Instance { get; } = new ReportBugMutationDocument();
    }
}
#nullable enable

namespace Dorbeza.CosmosV2
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
public class ReportBugMutation : IReportBugMutation, global::StrawberryShake.IOperationRequestFactory
{

    private readonly global::StrawberryShake.IOperationExecutor<IReportBugResult> _operationExecutor;
    private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
        global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
    private readonly global::StrawberryShake.Serialization.IInputValueFormatter _systemInfoInputFormatter;
    private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRefInputFormatter;
    private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
    public ReportBugMutation(
        global::StrawberryShake.IOperationExecutor<IReportBugResult> operationExecutor,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        if (operationExecutor is null)
        {
            throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }
        this._operationExecutor = operationExecutor;
        this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
        this._systemInfoInputFormatter = serializerResolver.GetInputValueFormatter("SystemInfoInput");
        this._productRefInputFormatter = serializerResolver.GetInputValueFormatter("ProductRefInput");
        this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
    }
    global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IReportBugResult);
    public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IReportBugResult>> ExecuteAsync(string message, global::Dorbeza.CosmosV2.SystemInfoInput systemInfo, global::Dorbeza.CosmosV2.ProductRefInput? optionalProduct, string? optionalLicense, global::System.Collections.Generic.IReadOnlyList<string> attachmentFilePaths, global::System.Threading.CancellationToken cancellationToken = default)
    {
            var request = CreateRequest(message, systemInfo, optionalProduct, optionalLicense, attachmentFilePaths);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
    }
    private global::StrawberryShake.OperationRequest CreateRequest(string message, global::Dorbeza.CosmosV2.SystemInfoInput systemInfo, global::Dorbeza.CosmosV2.ProductRefInput? optionalProduct, string? optionalLicense, global::System.Collections.Generic.IReadOnlyList<string> attachmentFilePaths)
    {
        var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
 
        variables.Add("message", FormatMessage(message));
        variables.Add("systemInfo", FormatSystemInfo(systemInfo));
        variables.Add("optionalProduct", FormatOptionalProduct(optionalProduct));
        variables.Add("optionalLicense", FormatOptionalLicense(optionalLicense));
        variables.Add("attachmentFilePaths", FormatAttachmentFilePaths(attachmentFilePaths));
        return CreateRequest(variables);
    }
    private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
    {
            var request = new global::StrawberryShake.OperationRequest(
                ReportBugMutationDocument.Instance.Hash.Value,
                "ReportBug",
                document: ReportBugMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
            return request;
    }

    private object FormatMessage(string value)
    {
        if (value == null)
        {
            throw new global::System.ArgumentNullException(nameof(value));
        }
        return _stringFormatter.Format(value);
    }

    private object? FormatSystemInfo(global::Dorbeza.CosmosV2.SystemInfoInput? value)
    {
        if (value is null)
        {
            return value;
        }
        return _systemInfoInputFormatter.Format(value);
    }

    private object? FormatOptionalProduct(global::Dorbeza.CosmosV2.ProductRefInput? value)
    {
        if (value is null)
        {
            return value;
        }
        return _productRefInputFormatter.Format(value);
    }

    private object? FormatOptionalLicense(string? value)
    {
        if (value is null)
        {
            return value;
        }
        return _iDFormatter.Format(value);
    }

    private object? FormatAttachmentFilePaths(global::System.Collections.Generic.IReadOnlyList<string> value)
    {
        if (value is null)
        {
            return value;
        }
        var l = new global::System.Collections.Generic.List<object>();
        foreach (var value_elm in value)
        {
            if (value_elm == null)
            {
                throw new global::System.ArgumentNullException(nameof(value_elm));
            }
            l.Add(_stringFormatter.Format(value_elm));
        }
        return l;
    }
}
}

namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ReportBugResultFactory : StrawberryShake.IOperationResultDataFactory<ReportBugResult>, StrawberryShake.IOperationResultDataFactory
    {
        private readonly StrawberryShake.IEntityStore _entityStore;

        public ReportBugResultFactory(StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }

        System.Type StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IReportBugResult);

        public ReportBugResult Create(
            StrawberryShake.IOperationResultDataInfo dataInfo,
            StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot == null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is ReportBugResultInfo resultInfo)
            {
                return new ReportBugResult(MapNonNullableIReportBug_Help_reportBug(resultInfo.Help_reportBug, snapshot));
            }
            throw new System.ArgumentException("ReportBugResultInfo expected.");
        }
        
        private IReportBug_Help_reportBug MapNonNullableIReportBug_Help_reportBug(ReportBugResultData data, StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IReportBug_Help_reportBug returnValue = default;

            if (data.__typename.Equals("ReportBugResult"))
            {
                returnValue = new ReportBug_Help_reportBug_ReportBugResult(data.Status);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return returnValue;
        }
    }
}



namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ReportBugResultInfo : StrawberryShake.IOperationResultDataInfo
    {
        private readonly System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public ReportBugResultInfo(
            ReportBugResultData help_ReportBug,
            System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Help_reportBug = help_ReportBug;
            _entityIds = entityIds ?? throw new System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public ReportBugResultData Help_reportBug { get; }

        public StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ReportBugResultInfo(Help_reportBug, _entityIds, version);
        }
    }
}



namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ReportBugBuilder : StrawberryShake.OperationResultBuilder<IReportBugResult>
    {
        private readonly StrawberryShake.IEntityStore _entityStore;
        private readonly StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly StrawberryShake.Serialization.ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<string, HelpStatus> _helpStatusParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;

        public ReportBugBuilder(
            StrawberryShake.IEntityStore entityStore,
            StrawberryShake.IEntityIdSerializer idSerializer,
            StrawberryShake.IOperationResultDataFactory<IReportBugResult> resultDataFactory,
            StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory??
                throw new System.ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver.GetLeafValueParser<string, ProductType>("ProductType") ??
                throw new System.ArgumentException("No serializer for type `ProductType` found.");
            _helpStatusParser = serializerResolver.GetLeafValueParser<string, HelpStatus>("HelpStatus") ??
                throw new System.ArgumentException("No serializer for type `HelpStatus` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new System.ArgumentException("No serializer for type `ID` found.");
        }

        protected override StrawberryShake.IOperationResultDataFactory<IReportBugResult> ResultDataFactory { get; }

        protected override StrawberryShake.IOperationResultDataInfo BuildData(System.Text.Json.JsonElement obj)
        {
            var entityIds = new System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            StrawberryShake.IEntityStoreSnapshot snapshot = null;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
            return new ReportBugResultInfo(
                Deserialize_NonNullableIReportBug_Help_reportBug(obj.GetPropertyOrNull("help_reportBug")),
                entityIds,
                snapshot.Version);
        }
        private ReportBugResultData Deserialize_NonNullableIReportBug_Help_reportBug(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            System.Text.Json.JsonElement current = obj.Value;
            string typeName = current.GetProperty("__typename").GetString();

            if (typeName?.Equals("ReportBugResult", System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var status = Deserialize_HelpStatus(obj.GetPropertyOrNull("status"));
                return new ReportBugResultData(__typename, status);
            }
            else
            {
                throw new System.NotSupportedException();
            }
        }
        private HelpStatus? Deserialize_HelpStatus(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            return _helpStatusParser.Parse(obj.Value.GetString());
        }
    }
}

namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ReportBugResultData
    {
        public ReportBugResultData(string __typename, HelpStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public HelpStatus? Status { get; }

        public string __typename { get; }
    }
}

namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class LibraryCompatibilitySettingsData
    {
        public LibraryCompatibilitySettingsData(string __typename, bool? staffPad = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            StaffPad = staffPad;
        }

        public bool? StaffPad { get; }

        public string __typename { get; }
    }
}

namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class CosmosV2ApiEntityIdFactory : StrawberryShake.IEntityIdSerializer
    {
        public CosmosV2ApiEntityIdFactory()
        {
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class RefundCustomerLicenseMutationDocument : StrawberryShake.IDocument
    {
        public StrawberryShake.DocumentHash Hash { get; } = 
            new StrawberryShake.DocumentHash(
                "md5Hash", 
                "7d1f19d3acc52a2ccb2cf2f17884801e");

        private RefundCustomerLicenseMutationDocument()
        {
        }

        public System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                109,117,116,97,116,105,111,110,32,82,101,102,117,110,100,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,36,99,117,115,116,
                111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,73,68,33,44,32,36,114,101,102,117,110,100,82,101,97,115,111,110,58,32,83,116,114,
                105,110,103,33,41,32,123,32,115,116,111,114,101,95,114,101,102,117,110,100,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,
                99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,
                44,32,114,101,102,117,110,100,82,101,97,115,111,110,58,32,36,114,101,102,117,110,100,82,101,97,115,111,110,41,32,123,32,95,95,116,121,
                112,101,110,97,109,101,32,114,101,102,117,110,100,84,121,112,101,32,115,116,97,116,117,115,32,125,32,125
            };

        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        public static RefundCustomerLicenseMutationDocument Instance { get; } = new RefundCustomerLicenseMutationDocument();
    }
}

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class CancelCustomerLicenseMutationDocument : StrawberryShake.IDocument
    {
        public StrawberryShake.DocumentHash Hash { get; } = 
            new StrawberryShake.DocumentHash(
                "md5Hash", 
                "69450f282f4da9c493b4ea79abd7cd65");

        private CancelCustomerLicenseMutationDocument()
        {
        }

        public System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                109,117,116,97,116,105,111,110,32,67,97,110,99,101,108,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,36,99,117,115,116,111,
                109,101,114,76,105,99,101,110,115,101,73,100,58,32,73,68,33,44,32,36,99,97,110,99,101,108,82,101,97,115,111,110,58,32,83,116,114,105,
                110,103,33,41,32,123,32,115,116,111,114,101,95,99,97,110,99,101,108,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,99,117,
                115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,44,32,
                99,97,110,99,101,108,82,101,97,115,111,110,58,32,36,99,97,110,99,101,108,82,101,97,115,111,110,41,32,125
            };

        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        public static CancelCustomerLicenseMutationDocument Instance { get; } = new CancelCustomerLicenseMutationDocument();
    }
}
