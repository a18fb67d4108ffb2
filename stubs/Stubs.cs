// Stand-ins for Unity, BepInEx (its plug-in loader first), OtherLoader and HarmonyX.
using System.Reflection;

// Creates each class marked BepInPlugin in this assembly and calls its non-public instance Awake
// method.
foreach (var type in typeof(Program).Assembly.GetTypes())
	if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
		type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(System.Activator.CreateInstance(type), null);

namespace UnityEngine
{
	public class Object { }
}

namespace BepInEx.Logging
{
	public class ManualLogSource { }
}

namespace BepInEx
{
	public class BepInPlugin(string guid, string name, string version) : System.Attribute { }

	public class BaseUnityPlugin
	{
		protected Logging.ManualLogSource Logger { get; } = new();
	}
}

namespace OtherLoader
{
	public static class OtherLoader
	{
		public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) => System.Console.WriteLine($"{guid} loads '{loadAny}' from {folderPath}");
	}
}

namespace HarmonyLib
{
	public static class HarmonyX
	{
		extension(Harmony)
		{
			public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
		}
	}
}
