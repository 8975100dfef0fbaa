// Stand-in for the Silverlight plug-in: loads a client assembly by path, starts its Application
// subclass (or shows a control class) with a .xap address, init parameters and a size, prints
// what a person would see and reads user actions from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Windows;
using System.Windows.Input;

namespace Silverlight.Hosting
{
    public static class Program
    {
        private const string Usage =
@"Usage: dotnet run --project stubs/SilverlightHost -- <client .dll> [--source <xap url>] [--size WxH] [--root <control type>] [key=value ...]
  Starts the Application subclass of the client (or shows the control class given by --root) as the
  Silverlight plug-in would: Host.Source is the .xap address (default http://127.0.0.1:5080/ClientBin/<assembly>.xap),
  key=value pairs are the init parameters (e.g. lang=el-GR groupID=201), the root gets the size (default 1024x768).
  Example: dotnet run --project stubs/SilverlightHost -- ALDATEC.Atlantas.AtlantasWebClient/bin/Debug/net10.0/ALDATEC.Atlantas.AtlantasWebClient.dll --source http://127.0.0.1:5080/ClientBin/Atlantas.xap lang=el-GR
Commands on standard input (paths: x:Name, name[i] for the i-th item of an items control or child of a panel, a/b for b inside a):
  click <path> | press|move|release <path> <x> <y> | type <path> <text> | key <path> <Key> | focus <path>
  select <path> <index> | wheel <path> <delta> | dump | save <path> <file> | wait [seconds] | quit";

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine(Usage);
                return 0;
            }
            var file = Path.GetFullPath(args[0]);
            var folder = Path.GetDirectoryName(file);
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                var candidate = Path.Combine(folder, name.Name + ".dll");
                return File.Exists(candidate) ? context.LoadFromAssemblyPath(candidate) : null;
            };
            var assembly = AssemblyLoadContext.Default.LoadFromAssemblyPath(file);
            Uri source = new Uri("http://127.0.0.1:5080/ClientBin/" + assembly.GetName().Name + ".xap");
            double width = 1024, height = 768;
            string root = null;
            var initParams = new Dictionary<string, string>();
            for (var i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--source":
                        source = new Uri(args[++i]);
                        break;
                    case "--size":
                        var size = args[++i].Split('x');
                        width = double.Parse(size[0], CultureInfo.InvariantCulture);
                        height = double.Parse(size[1], CultureInfo.InvariantCulture);
                        break;
                    case "--root":
                        root = args[++i];
                        break;
                    default:
                        var equals = args[i].IndexOf('=');
                        initParams[args[i].Substring(0, equals)] = args[i].Substring(equals + 1);
                        break;
                }
            }
            AppHost host;
            try
            {
                host = root != null
                    ? AppHost.Show(assembly.GetType(root, true), width, height)
                    : AppHost.Start(assembly.GetTypes().Single(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract), source, initParams, width, height);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
                return 1;
            }
            Console.WriteLine("ready");
            return Serve(host);
        }

        private static int Serve(AppHost host)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    if (words[0] == "quit")
                    {
                        break;
                    }
                    Run(host, words, line);
                    Console.WriteLine("ok");
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                    if (!host.IsRunning)
                    {
                        host.Dispose();
                        return 1;
                    }
                }
            }
            host.Quit();
            return 0;
        }

        private static void Run(AppHost host, string[] words, string line)
        {
            Func<int, double> number = i => double.Parse(words[i], CultureInfo.InvariantCulture);
            switch (words[0])
            {
                case "click":
                    host.Click(words[1]);
                    break;
                case "press":
                    host.Press(words[1], number(2), number(3));
                    break;
                case "move":
                    host.Move(words[1], number(2), number(3));
                    break;
                case "release":
                    host.Release(words[1], number(2), number(3));
                    break;
                case "type":
                    host.Type(words[1], line.Substring(line.IndexOf(words[1], line.IndexOf("type", StringComparison.Ordinal) + 4, StringComparison.Ordinal) + words[1].Length).Trim());
                    break;
                case "key":
                    host.Key(words[1], (Key)Enum.Parse(typeof(Key), words[2], true));
                    break;
                case "focus":
                    host.Focus(words[1]);
                    break;
                case "select":
                    host.Select(words[1], (int)number(2));
                    break;
                case "wheel":
                    host.Wheel(words[1], (int)number(2));
                    break;
                case "dump":
                    Console.Write(host.Dump());
                    break;
                case "save":
                    host.SaveImage(words[1], words[2]);
                    break;
                case "wait":
                    if (words.Length > 1)
                    {
                        host.Run(TimeSpan.FromSeconds(number(1)));
                    }
                    host.WaitIdle();
                    break;
                default:
                    throw new ArgumentException("Unknown command " + words[0]);
            }
        }
    }
}
