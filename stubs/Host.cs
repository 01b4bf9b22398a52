// A plain stand-in for the host program: only what src/ calls.
#pragma warning disable CS9113
using NationalInstruments.Conversion.Classic.FileTypes;
using NationalInstruments.Conversion.Classic.Runner;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic.Reporting
{
    public enum MessageLevel { Warning }

    public enum ConversionInfoCapture { ProjectItemSave }

    public enum MessageTag { }

    public class ConversionMessage(string messageId, string messageText, MessageLevel level,
        MessageTag[] messageTags, ConversionInfoCapture capture)
    {
        public override string ToString() => $"{level} {messageId} ({capture}): {messageText}";
    }

    public class ErrorLog : List<ConversionMessage>
    {
        public void LogMessage(ConversionMessage message) => Add(message);
    }
}

namespace NationalInstruments.Conversion.Classic.FileTypes
{
    public record ItemNode(string ItemName, Dictionary<string, string> Settings);
}

namespace NationalInstruments.Conversion.Classic.Runner
{
    public class ProjectConversionContext
    {
        public SystemDiagramFacade Project { get; } = new();

        public Reporting.ErrorLog ErrorLog { get; } = new();
    }

    public class ProjectTargetBuilder : List<string>;

    public class SystemDiagramFacade : List<IProcess>, IDisposable
    {
        public SystemDiagramFacade TransactionManager => this;

        public SystemDiagramFacade BeginTransaction(string name) => this;

        public IProcess Instantiate(string catalogItemName)
        {
            Add(new Process(catalogItemName, new()));
            return this[^1];
        }

        public void Commit() { }

        public void Dispose() { }
    }
}

namespace NationalInstruments.Conversion.Classic.Converters
{
    public class ExportProjectItemConverterAttribute(string itemType) : Attribute;

    public abstract class TargetConverter
    {
        public abstract ConvertedProjectItem ConvertItem(ItemNode item, ConvertedProjectItem parent,
            ProjectConversionContext context);

        public abstract void ComputeTargetDependencies(ProjectTargetBuilder projectTargetBuilder);
    }

    public record ConvertedProjectItem(string Name, IProcess Content);

    public static class RemoteNativeTargetConversionHelpers
    {
        public static void CopyRemoteNativeTargetPropertiesFromItem(ItemNode item, IProcess target,
            ProjectConversionContext context) =>
            item.Settings.ToList().ForEach(setting => target.Properties[setting.Key] = setting.Value);

        public static ConvertedProjectItem CreateConvertedProjectItemFromContent(ItemNode item,
            ConvertedProjectItem parent, ProjectConversionContext context, IProcess content) =>
            new(item.ItemName, content);

        public static void ComputeTargetDependencies(ProjectTargetBuilder builder) => builder.Add("RemoteNativeTarget");
    }
}

namespace NationalInstruments.Pxi.Platform.SystemModel
{
    public static class Pxie8135RTControllerCatalogItem
    {
        public const string Name = "PXIe-8135";
    }
}

namespace NationalInstruments.SourceModel
{
    public interface IProcess
    {
        string Name { get; }

        Dictionary<string, string> Properties { get; }
    }

    public record Process(string Name, Dictionary<string, string> Properties) : IProcess;
}

namespace NationalInstruments.SystemModel.Envoys
{
    public static class EnvoyManagementUtilities
    {
        public static SystemDiagramFacade FindSystemDiagramFacade(SystemDiagramFacade project) => project;
    }
}
