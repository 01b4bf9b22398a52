/*
 * Runs the conversion for one item from the arguments, then prints the resulting processes, logged
 * messages and dependencies.
 */
#:project ../src
// Plays the host for one item: its name, then NAME=VALUE settings.
using NationalInstruments.Conversion.Classic.Runner;
using NationalInstruments.Restricted.Pxi.Conversion;

var context = new ProjectConversionContext();
var builder = new ProjectTargetBuilder();
var converter = new PxiTargetConversion();
// Splits at the first '=' only, so a=b=c gives key a and value b=c; an argument without '=', or a
// repeated name, throws.
var settings = args[1..].Select(a => a.Split('=', 2)).ToDictionary(s => s[0], s => s[1]);
converter.ConvertItem(new(args[0], settings), null, context);
converter.ComputeTargetDependencies(builder);
context.Project.ForEach(p => Console.WriteLine($"{p.Name}: {string.Join(", ", p.Properties)}"));
context.ErrorLog.ForEach(Console.WriteLine);
builder.ForEach(d => Console.WriteLine($"Dependency: {d}"));
