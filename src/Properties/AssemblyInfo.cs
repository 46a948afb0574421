using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// アセンブリに関する一般情報
[assembly: AssemblyTitle("Lavandula")]
[assembly: AssemblyDescription("小説家になろうTwitterカード生成")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("velroro.example")]
[assembly: AssemblyProduct("Lavandula")]
[assembly: AssemblyCopyright("Copyright © velroro.example")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("Lavandula.Tests")]
[assembly: Guid("2f9a6c1e-7b3d-4a58-8e0c-5d1b9f4a7c26")]

// バージョン情報
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
