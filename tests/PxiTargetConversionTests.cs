/*
 * Tests that converting one item adds exactly one PXIe-8135 process that carries the item's
 * settings, returns that process as content, and logs one warning naming the item, and that
 * computing dependencies adds only RemoteNativeTarget.
 */
using NationalInstruments.Conversion.Classic.Runner;
using Xunit;

namespace NationalInstruments.Restricted.Pxi.Conversion
{
    public class PxiTargetConversionTests
    {
        [Fact]
        public void ConvertItemAddsControllerAndLogsWarning()
        {
            var context = new ProjectConversionContext();

            var converted = new PxiTargetConversion().ConvertItem(new("Rack 1", new() { ["a"] = "1" }), null, context);

            var process = Assert.Single(context.Project);
            Assert.Equal(("PXIe-8135", "1", process), (process.Name, process.Properties["a"], converted.Content));
            // The pattern relies on ConversionMessage.ToString giving the level, the id, the
            // capture in parentheses and then the text.
            Assert.Matches(@"^Warning PxiTargetNotSupported \(ProjectItemSave\): .*Rack 1",
                Assert.Single(context.ErrorLog).ToString());
        }

        [Fact]
        public void ComputeTargetDependenciesFillsBuilder()
        {
            var builder = new ProjectTargetBuilder();

            new PxiTargetConversion().ComputeTargetDependencies(builder);

            Assert.Equal(["RemoteNativeTarget"], builder);
        }
    }
}
