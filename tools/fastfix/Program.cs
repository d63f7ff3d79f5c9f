using System.Text.RegularExpressions;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
// args: repo   (needs repo/obj/csc.args from a build with -p:CustomAfterMicrosoftCommonTargets=/work/tools/writeargs.targets)
var repo = Path.GetFullPath(args[0]);
var proj = Path.Combine(repo, "Game.csproj");
var text = File.ReadAllText(Path.Combine(repo, "obj/csc.args")).Replace("\n", " ").Trim();
var parts = Regex.Matches(text, "\"[^\"]*\"|\\S+").Select(m => m.Value).ToArray();
var cl = CSharpCommandLineParser.Default.Parse(parts, repo, "/usr/share/dotnet/sdk/10.0.401/Roslyn/bincore");
var po = cl.ParseOptions;
var projText = File.ReadAllText(proj);
var group = Regex.Match(projText, "(  <ItemGroup Label=\"NotYetCompiled\">\n)(.*?)(  </ItemGroup>)", RegexOptions.Singleline);
var fixedLines = group.Groups[2].Value.Split('\n').Where(l => l.Contains("<!--")).ToList();
var fixedSet = fixedLines.Select(l => Regex.Match(l, "Remove=\"([^\"]+)\"").Groups[1].Value).ToHashSet();
string Rel(string p) => Path.GetRelativePath(repo, p).Replace('\\', '/');
var files = Directory.GetDirectories(repo, "00*_*").SelectMany(d => Directory.GetFiles(Path.Combine(d, "src"), "*.cs", SearchOption.AllDirectories))
    .Concat(cl.SourceFiles.Select(s => s.Path).Where(f => !Regex.IsMatch(Rel(f), @"^00\d_")))
    .Where(f => !fixedSet.Contains(Rel(f))).ToList();
var trees = files.AsParallel().Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), po, f)).ToList();
var refs = cl.MetadataReferences.Select(r => (MetadataReference)MetadataReference.CreateFromFile(r.Reference)).ToList();
var comp = CSharpCompilation.Create("Game", trees, refs, cl.CompilationOptions);
var excluded = new HashSet<string>();
for (int round = 1; ; round++)
{
    var live = comp.SyntaxTrees.ToList();
    var bad = live.AsParallel().Where(t => comp.GetSemanticModel(t).GetDiagnostics().Any(d => d.Severity == DiagnosticSeverity.Error)).ToList();
    if (round == 1 && Environment.GetEnvironmentVariable("DUMP") is string dump)
        File.WriteAllLines(dump, bad.AsParallel().SelectMany(t => comp.GetSemanticModel(t).GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error).Select(d => Rel(t.FilePath) + ": " + d.Id + " " + d.GetMessage())));
    var stubBad = bad.Where(t => !Regex.IsMatch(Rel(t.FilePath), @"^00\d_")).ToList();
    Console.WriteLine($"round {round}: {bad.Count} files fail");
    if (stubBad.Count > 0)
    {
        foreach (var t in stubBad) foreach (var d in comp.GetSemanticModel(t).GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error).Take(5)) Console.WriteLine("  " + d);
        return 1;
    }
    if (bad.Count == 0) break;
    foreach (var t in bad) excluded.Add(Rel(t.FilePath));
    comp = comp.RemoveSyntaxTrees(bad);
}
var emit = comp.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error).Take(10).ToList();
foreach (var d in emit) Console.WriteLine("compilation error: " + d);
var body = string.Concat(fixedLines.Select(l => l + "\n")) + string.Concat(excluded.OrderBy(x => x, StringComparer.Ordinal).Select(f => $"    <Compile Remove=\"{f}\" />\n"));
File.WriteAllText(proj, projText.Substring(0, group.Groups[2].Index) + body + projText.Substring(group.Groups[2].Index + group.Groups[2].Length));
var firstCount = files.Count(f => !excluded.Contains(Rel(f)));
Console.WriteLine($"left out {excluded.Count} files (+{fixedSet.Count} repeats); compiled {comp.SyntaxTrees.Count()} files");
return emit.Count > 0 ? 2 : 0;
