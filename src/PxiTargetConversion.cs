/*
 * Converts a classic "RT PXI Chassis" project item into a system-model target. ConvertItem creates
 * a fixed controller catalog item on the project's system diagram, copies the item's remote target
 * properties onto it, logs a not-supported warning, and wraps the new process as the converted
 * item. Target dependency computation goes to the shared remote native helpers.
 */
using NationalInstruments.Conversion.Classic.Converters;
using NationalInstruments.Conversion.Classic.FileTypes;
using NationalInstruments.Conversion.Classic.Runner;
using NationalInstruments.Pxi.Platform.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel.Envoys;

namespace NationalInstruments.Restricted.Pxi.Conversion
{
    [ExportProjectItemConverter("RT PXI Chassis")]
    public class PxiTargetConversion : TargetConverter
    {
        public override ConvertedProjectItem ConvertItem(ItemNode item, ConvertedProjectItem parent,
            ProjectConversionContext context)
        {
            var systemDiagramFacade =
                EnvoyManagementUtilities.FindSystemDiagramFacade(context.Project);
            IProcess target;
            // Instantiation and the property copy share one transaction, so if either throws,
            // Commit is never reached.
            using (var transaction = systemDiagramFacade.TransactionManager.BeginTransaction("Add PXI target"))
            {
                target = systemDiagramFacade.Instantiate(Pxie8135RTControllerCatalogItem.Name);
                RemoteNativeTargetConversionHelpers.CopyRemoteNativeTargetPropertiesFromItem(item, target, context);
                transaction.Commit();
            }

            // This is reached only after the commit, so the warning is logged for every item whose
            // target was created.
            context.ErrorLog.LogMessage(PxiConversionMessageFactory.PxiTargetNotSupported(item.ItemName));
            return RemoteNativeTargetConversionHelpers.CreateConvertedProjectItemFromContent(item, parent, context, target);
        }

        public override void ComputeTargetDependencies(ProjectTargetBuilder projectTargetBuilder)
        {
            RemoteNativeTargetConversionHelpers.ComputeTargetDependencies(projectTargetBuilder);
        }
    }
}
