/*
 * A BepInEx plugin that, on startup, applies this assembly's Harmony patches and registers its own
 * folder with OtherLoader for direct loading.
 */
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;
using Object = UnityEngine.Object;

namespace SymeVex.Mateb_Deck_Steir_SD;

[BepInPlugin("SymeVex.Mateb_Deck_Steir_SD", "Mateb_Deck_Steir_SD", "1.0.0")]
public partial class Mateb_Deck_Steir_SDPlugin : BaseUnityPlugin
{
	internal static string BasePath;
	internal new static ManualLogSource Logger;

	static Mateb_Deck_Steir_SDPlugin()
	{
		// Computed once in the static constructor, so the DLL's folder is set before Awake reaches
		// LoadAssets.
		BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
	}

	private void Awake()
	{
		// Puts the instance logger in a static field, so static code can log.
		Logger = base.Logger;
		LoadAssets();
	}

	private void LoadAssets()
	{
		Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "SymeVex.Mateb_Deck_Steir_SD");
		// Passes the folder computed in the static constructor.
		OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "SymeVex.Mateb_Deck_Steir_SD", "", "", "mateb deck-steir sd", "");
	}
}
