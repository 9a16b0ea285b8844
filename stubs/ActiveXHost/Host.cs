// STAND-IN: the ActiveX host that Windows provides for AxHost wrappers. Mono cannot create or show
// ActiveX controls (its AxHost creates nothing and shows no window), so this does the host's part:
// for each AxHost wrapper on an open form it creates the stand-in control whose COM class GUID is
// the wrapper's CLSID, hands it to the wrapper (what GetOcx returns, then the wrapper's
// AttachInterfaces) and keeps the control windowless. Events are not advised: Mono has no
// AxHost.ConnectionPointCookie. Run as `mono ActiveXHost.exe Program.exe [args]`: it runs the
// program's own Main in a domain configured like the program's (its folder, its .exe.config).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ActiveXHost
{
    public static class Host
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static readonly Dictionary<Guid, Type> controls = new Dictionary<Guid, Type>();

        /// <summary>The wrappers already given their control; held weakly, so closed forms can go.</summary>
        private static readonly ConditionalWeakTable<AxHost, object> attached = new ConditionalWeakTable<AxHost, object>();

        static Host()
        {
            foreach (Type t in new Type[] { typeof(ZjggzyPdfControl), typeof(GarrezaPdfControl) })
            {
                controls[t.GUID] = t;
            }
        }

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: mono ActiveXHost.exe Program.exe [args]");
                return 2;
            }
            string exe = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(exe) + Path.DirectorySeparatorChar;
            setup.ConfigurationFile = exe + ".config";
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exe), null, setup);
            Runner runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
            string[] rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            return runner.Run(exe, rest);
        }

        /// <summary>
        /// Mono's HTTP client resumes its internal awaits on the caller's SynchronizationContext; on
        /// the WinForms one, a synchronous service call made on the UI thread (as the programs make
        /// them) then waits for a continuation queued behind itself. The UI thread keeps none.
        /// </summary>
        public static void KeepServiceCallsOffTheUiContext()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>Attaches the stand-ins to every AxHost of the open forms whenever the UI is idle.</summary>
        public static void Install()
        {
            Application.Idle += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    Attach(f);
                }
            };
        }

        /// <summary>Attaches a stand-in to every AxHost wrapper under root that has no control yet.</summary>
        public static void Attach(Control root)
        {
            foreach (Control c in root.Controls)
            {
                AxHost ax = c as AxHost;
                object done;
                if (ax != null && !attached.TryGetValue(ax, out done))
                {
                    AttachOne(ax);
                }
                Attach(c);
            }
        }

        private static void AttachOne(AxHost ax)
        {
            object[] clsid = ax.GetType().GetCustomAttributes(typeof(AxHost.ClsidAttribute), true);
            Type type;
            if (clsid.Length == 0 || !controls.TryGetValue(new Guid(((AxHost.ClsidAttribute)clsid[0]).Value), out type))
            {
                return;
            }
            FieldInfo instance = typeof(AxHost).GetField("instance", Private);
            instance.SetValue(ax, Activator.CreateInstance(type));
            typeof(Control).GetField("is_visible", Private).SetValue(ax, false);
            ax.GetType().GetMethod("AttachInterfaces", Private).Invoke(ax, null);
            // The wrapper keeps the control it took in AttachInterfaces; AxHost itself must not, as
            // its Dispose releases it as a COM object, which the managed stand-in is not.
            instance.SetValue(ax, null);
            attached.Add(ax, null);
        }

        /// <summary>Runs the program's entry point inside its own application domain.</summary>
        public class Runner : MarshalByRefObject
        {
            public int Run(string exe, string[] args)
            {
                string hostDir = Path.GetDirectoryName(typeof(Host).Assembly.Location);
                AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                {
                    string dll = Path.Combine(hostDir, new AssemblyName(e.Name).Name + ".dll");
                    return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
                };
                KeepServiceCallsOffTheUiContext();
                Install();
                Assembly program = Assembly.LoadFrom(exe);
                MethodInfo main = program.EntryPoint;
                object result = main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
                return result is int ? (int)result : 0;
            }
        }
    }
}
