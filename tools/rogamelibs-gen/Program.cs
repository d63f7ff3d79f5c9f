// Scans every call of rogamelibsPINVOKE.X(...) in the game's sources and writes one line per member:
// name \t return type \t param types (;) \t param name hints (;) \t wrapper type hint \t file
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

var root = args[0]; var outPath = args[1];
var files = Directory.GetFiles(root, "*.cs", SearchOption.AllDirectories).Where(f => f.Contains("/src/")).ToList();
var po = new CSharpParseOptions(LanguageVersion.CSharp7_3);
var trees = files.AsParallel().Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), po, f)).ToList();
var tpa = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(':').Where(p => p.Contains("/shared/Microsoft.NETCore.App/")).Select(p => MetadataReference.CreateFromFile(p));
var comp = CSharpCompilation.Create("x", trees, tpa, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, allowUnsafe: true));
var fmt = SymbolDisplayFormat.FullyQualifiedFormat;
var res = new SortedDictionary<string, List<string[]>>();
string T(ITypeSymbol t) {
  if (t == null || t.TypeKind == TypeKind.Error) return "?";
  if (t.TypeKind == TypeKind.Enum) return "int";
  var d = t.ToDisplayString(fmt);
  return d == "nint" ? "global::System.IntPtr" : d;
}
ITypeSymbol MemberType(SyntaxNode n, SemanticModel sm) {
  for (var p = n.Parent; p != null; p = p.Parent) {
    if (p is AccessorDeclarationSyntax) continue;
    if (p is PropertyDeclarationSyntax pd) return sm.GetTypeInfo(pd.Type).Type;
    if (p is MethodDeclarationSyntax md) return sm.GetTypeInfo(md.ReturnType).Type;
    if (p is IndexerDeclarationSyntax id) return sm.GetTypeInfo(id.Type).Type;
    if (p is LocalFunctionStatementSyntax || p is LambdaExpressionSyntax || p is ConstructorDeclarationSyntax) return null;
  }
  return null;
}
string WrapperHint(InvocationExpressionSyntax inv) {
  // the wrapper class the returned pointer ends up in: new X(cPtr, ..) or new X(call, ..)
  var scope = inv.Ancestors().FirstOrDefault(a => a is AccessorDeclarationSyntax || a is MethodDeclarationSyntax || a is ConstructorDeclarationSyntax);
  if (inv.Parent is ArgumentSyntax a0 && a0.Parent?.Parent is ObjectCreationExpressionSyntax oc0) return oc0.Type.ToString();
  if (scope == null) return "";
  var oc = scope.DescendantNodes().OfType<ObjectCreationExpressionSyntax>().FirstOrDefault(o => o.ArgumentList != null && o.ArgumentList.Arguments.Count == 2 && o.ArgumentList.Arguments[0].ToString() is var s && (s == "cPtr" || s == "ret" || s == "ptr"));
  return oc?.Type.ToString() ?? "";
}
foreach (var tree in trees) {
  var sm = comp.GetSemanticModel(tree);
  foreach (var inv in tree.GetRoot().DescendantNodes().OfType<InvocationExpressionSyntax>()) {
    if (!(inv.Expression is MemberAccessExpressionSyntax ma) || ma.Expression.ToString() != "rogamelibsPINVOKE") continue;
    var name = ma.Name.Identifier.Text;
    if (name == "SWIGRegisterStringCallback_rogamelibs") continue;
    // return type
    string ret = "?";
    SyntaxNode p = inv.Parent; while (p is ParenthesizedExpressionSyntax) p = p.Parent;
    if (p is ExpressionStatementSyntax) ret = "void";
    else if (p is CastExpressionSyntax ce) { ret = T(sm.GetTypeInfo(ce.Type).Type); if (ret == "?") ret = "int"; }
    else if (p is EqualsValueClauseSyntax ev) {
      if (ev.Parent is VariableDeclaratorSyntax vd && vd.Parent is VariableDeclarationSyntax vdecl) {
        ret = vdecl.Type.IsVar ? (vd.Identifier.Text == "cPtr" || vd.Identifier.Text == "ptr" ? "global::System.IntPtr" : T(MemberType(inv, sm))) : T(sm.GetTypeInfo(vdecl.Type).Type);
      } else if (ev.Parent is PropertyDeclarationSyntax pd) ret = T(sm.GetTypeInfo(pd.Type).Type);
    }
    else if (p is ReturnStatementSyntax || p is ArrowExpressionClauseSyntax) ret = T(MemberType(inv, sm));
    else if (p is AssignmentExpressionSyntax ae) ret = T(sm.GetTypeInfo(ae.Left).Type);
    else if (p is ArgumentSyntax arg) {
      var owner = arg.Parent?.Parent; int idx = ((ArgumentListSyntax)arg.Parent).Arguments.IndexOf(arg);
      var si = owner is ConstructorInitializerSyntax ci ? sm.GetSymbolInfo(ci) : sm.GetSymbolInfo(owner);
      var m = (si.Symbol ?? si.CandidateSymbols.FirstOrDefault()) as IMethodSymbol;
      if (m != null && idx < m.Parameters.Length) ret = T(m.Parameters[idx].Type);
      if (ret == "?" && (name.EndsWith("_SWIGUpcast") || name.StartsWith("new_") || owner is ObjectCreationExpressionSyntax)) ret = "global::System.IntPtr";
    }
    else if (p is BinaryExpressionSyntax || p is PrefixUnaryExpressionSyntax || p is IfStatementSyntax || p is ConditionalExpressionSyntax) {
      ret = "bool?"; // decided below
    }
    if (ret == "bool?") ret = p is BinaryExpressionSyntax be && be.OperatorToken.Text != "&&" && be.OperatorToken.Text != "||" ? "?" : "bool";
    var pts = new List<string>(); var pns = new List<string>();
    foreach (var a in inv.ArgumentList.Arguments) {
      var e = a.Expression; var ti = sm.GetTypeInfo(e);
      var t = T(ti.Type);
      if (e is CastExpressionSyntax c2) t = T(sm.GetTypeInfo(c2.Type).Type);
      var s = e.ToString();
      if (s == "swigCPtr" || s.EndsWith("getCPtr(this)") || s.Contains(".getCPtr(") || s.StartsWith("getCPtr(")) t = "global::System.Runtime.InteropServices.HandleRef";
      else if (s == "cPtr") t = "global::System.IntPtr";
      if (t == "?" && s == "value") t = T(MemberType(inv, sm));
      var rk = a.RefKindKeyword.Text; if (rk != "") t = rk + " " + t;
      pts.Add(t);
      pns.Add(e is IdentifierNameSyntax id ? id.Identifier.Text : e is CastExpressionSyntax c3 && c3.Expression is IdentifierNameSyntax ci3 ? ci3.Identifier.Text : s.Contains(".getCPtr(") ? "h:" + s.Substring(0, s.IndexOf(".getCPtr(")).Split('.').Last().Trim() : s.Contains("getCPtr(") ? "h" : "x");
    }
    var line = tree.GetLineSpan(inv.Span).StartLinePosition.Line + 1;
    if (!res.TryGetValue(name, out var l)) res[name] = l = new List<string[]>();
    l.Add(new[] { ret, string.Join(";", pts), string.Join(";", pns), WrapperHint(inv), Path.GetFileName(tree.FilePath) + ":" + line });
  }
}
using var w = new StreamWriter(outPath);
foreach (var kv in res) foreach (var r in kv.Value) w.WriteLine(kv.Key + "\t" + string.Join("\t", r));
Console.WriteLine(res.Count + " members");
