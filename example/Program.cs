// Stand-in for Unity's player: builds the scene and runs a frame for each input line.
using System;
using System.ComponentModel;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds a camera with the sky object and its renderer beneath it, gives the sky handler two
/// materials and an optional texture named by the first argument, and runs its enable and start
/// hooks. Each input line is then one frame: its words press keys or set public fields, the update
/// hooks run, and the cloud, FPS text, sky and material state is printed. End of input runs the
/// quit and disable hooks.
/// </summary>
public class Program
{
	public static void Main(string[] args)
	{
		GameObject mainCamera = new("Main Camera");
		Camera camera = mainCamera.AddComponent<Camera>();
		GameObject sky = new("BetterSkybox");
		sky.transform.parent = mainCamera.transform;
		BetterSkyboxHandler skyHandler = sky.AddComponent<BetterSkyboxHandler>();
		GameObject skyObject = new("BS_SkyObject");
		skyObject.transform.parent = sky.transform;
		Renderer skyRenderer = skyObject.AddComponent<Renderer>();
		skyHandler.alphaMat = new Material { name = "alphaMat" };
		skyHandler.useMat = new Material { name = "useMat" };
		if (args.Length > 0)
			skyHandler.customSpheremap2D = new Texture2D { name = args[0] };
		RotateClouds clouds = new GameObject("Clouds").AddComponent<RotateClouds>();
		GameObject fps = new("FPS");
		GUIText fpsText = fps.AddComponent<GUIText>();
		HideFPS hideFPS = fps.AddComponent<HideFPS>();

		skyHandler.OnEnable();
		skyHandler.Start();
		Time.deltaTime = 0.1f;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Keys count only for the line that names them, so each one is a single press.
			Input.keysDown.Clear();
			foreach (string word in line.Split(' '))
			{
				string[] pair = word.Split('=');
				if (Enum.TryParse(word, out KeyCode key))
					Input.keysDown.Add(key);
				if (pair.Length == 2)
					foreach (object target in new object[] { skyHandler, clouds, camera })
					{
						// The value is set on every target that has a public field of that name,
						// names that no target has are ignored, and a value the converter cannot
						// read throws.
						FieldInfo field = target.GetType().GetField(pair[0]);
						if (field != null)
							field.SetValue(target, TypeDescriptor.GetConverter(field.FieldType).ConvertFromInvariantString(pair[1]));
					}
			}

			hideFPS.Update();
			clouds.Update();
			skyHandler.LateUpdate();
			// Until the handler assigns a material this is null, and the ?. operators then print
			// empty fields.
			Material material = skyRenderer.sharedMaterial;
			Console.WriteLine($"clouds {clouds.transform.eulerAngles.y} fps {fpsText.enabled} sky {sky.transform.localScale} {sky.transform.eulerAngles} {skyRenderer.enabled} {material?.name} {material?.renderQueue} _Tex={material?.GetTexture("_Tex")?.name}");
		}
		skyHandler.OnApplicationQuit();
		skyHandler.OnDisable();
		Console.WriteLine($"quit: sky shown {skyRenderer.enabled} {camera.clearFlags}");
	}
}
