// Stand-in for the Dynamics 365 host: what the host does to load a model and run one of its menu items, classes or forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class Host
    {
        public const string ModelAssemblyName = "Dynamics.AX.BRALERIXInvoiceProcessing";
        private static Assembly model;

        /// <summary>Loads the model as the host does: runs its chain-of-command and event-handler init classes once.</summary>
        public static Assembly LoadModel()
        {
            if (model != null) return model;
            model = Assembly.Load(ModelAssemblyName);
            foreach (var typeName in new[] { "Dynamics.AX.Application.ChainOfCommand.ChainOfCommandInitializeClass", "Dynamics.AX.Application.EventHandler.EventHandlersInitializeClass" })
            {
                var type = model.GetType(typeName);
                if (type == null) continue;
                foreach (var init in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name.StartsWith("InitMethod", StringComparison.Ordinal) && m.GetParameters().Length == 0).OrderBy(m => m.Name))
                    init.Invoke(null, null);
            }
            return model;
        }

        /// <summary>Reads the stand-in database from a JSON file: table name -> list of records as field -> value.</summary>
        public static void ReadData(string file)
        {
            var tables = JObject.Parse(File.ReadAllText(file));
            foreach (var table in tables.Properties())
                foreach (JObject row in table.Value)
                    Database.Import(table.Name, row.Properties().ToDictionary(p => p.Name, p => ((JValue)p.Value).Value));
        }

        /// <summary>Writes the stand-in database back to a JSON file.</summary>
        public static void WriteData(string file)
        {
            var tables = new SortedDictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var name in Database.TableNames())
                tables[name] = Database.Export(name);
            File.WriteAllText(file, JsonConvert.SerializeObject(tables, Formatting.Indented));
        }

        /// <summary>The model's menu items: name -> (kind, object), from the model's menu-item resource.</summary>
        public static Dictionary<string, string> MenuItems() => ModelResources.ReadPairs("AxMenuItem", "*.txt");

        /// <summary>
        /// Runs a name as the host runs a menu item: a model menu item ("Display:Form:X", "Action:Class:X"; an enum parameter
        /// "Enum::Value" goes into the args' parmEnumType/parmEnum), else a class
        /// with static main(Args), else a form (new, init, run). Returns the form run it opened, if any.
        /// </summary>
        public static object Run(string name, global::Dynamics.AX.Application.Args args = null)
        {
            LoadModel();
            args = args ?? new global::Dynamics.AX.Application.Args();
            string objectName = name;
            string kind = null;
            if (MenuItems().TryGetValue(name, out var target))
            {
                var parts = target.Split(':');
                kind = parts[1];
                objectName = parts[2];
                args.menuItemName(name);
                args.menuItemType((global::Dynamics.AX.Application.MenuItemType)Enum.Parse(typeof(global::Dynamics.AX.Application.MenuItemType), parts[0], true));
                var enumParameter = MenuItemParameters(name).Split("::");
                if (enumParameter.Length == 2)
                {
                    args.parmEnumType(PredefinedFunctions.Typename2id(enumParameter[0]));
                    args.parmEnum((Enum)Enum.Parse(XppTypes.Find(enumParameter[0]), enumParameter[1]));
                }
            }
            args.name(objectName);
            if (kind != "Form")
            {
                var type = XppTypes.Find(objectName);
                var main = type?.GetMethod("main", BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase, null, new[] { typeof(global::Dynamics.AX.Application.Args) }, null);
                if (main != null)
                {
                    ReflectionCallHelper.Call(main, (object)null, new object[] { args });
                    return null;
                }
            }
            var formRun = (global::Dynamics.AX.Application.FormRun)CreateForm(objectName, args);
            formRun.init();
            formRun.run();
            return formRun;
        }

        /// <summary>Creates a form (the generated class, or the host form's stand-in) with its args, without running it.</summary>
        public static object Create(string name, global::Dynamics.AX.Application.Args args)
        {
            if (MenuItems().TryGetValue(name, out var target)) name = target.Split(':')[2];
            args.name(name);
            return CreateForm(name, args);
        }

        private static object CreateForm(string name, global::Dynamics.AX.Application.Args args)
        {
            var form = XppTypes.Find(name, "Dynamics.AX.Application.Forms");
            if (form == null) throw new ArgumentException("No menu item, class with main or form named " + name);
            var ctor = form.GetConstructor(new[] { typeof(xArgs) });
            if (ctor != null) return ctor.Invoke(new object[] { args });
            var formRun = (global::Dynamics.AX.Application.FormRun)Activator.CreateInstance(form);
            if (formRun.args() == null) formRun.@new(args);
            return formRun;
        }
    }
}
