using UnityEngine;

[System.Serializable]
public class BetterSkyboxHandler : MonoBehaviour
{
	public string BSVersionNumber = "0.1";

	public int skyIndex;
	public int skyUseIndex;
	public UnityScript.Lang.Array skyOptions = new UnityScript.Lang.Array(new object[] { " OFF ", "Horizon Fix", "Custom SphereMap (2D)", "Custom ShereMap (CUBE)" });

	public bool lockRotation;
	public float yRotation;

	public Texture2D customSpheremap2D;

	public Material useMat;
	public Material alphaMat;

	Camera useCamera;
	Renderer thisRender;
	float setScale = 200;

	CameraClearFlags saveCamFlag;

	public void Start()
	{
		// Expects a Camera on the parent and a child named BS_SkyObject.
		useCamera = transform.parent.GetComponent<Camera>();

		thisRender = transform.Find("BS_SkyObject").GetComponent<Renderer>();

		saveCamFlag = useCamera.clearFlags;
	}

	public void LateUpdate()
	{

		//SET SKY SCALE IN RELATION TO CAMERA FAR CLIPPING PLANE (note camera far clip must be below 10000)
		setScale = useCamera.farClipPlane * 2;
		// A far clip of 1000 gives a scale of 2000 on every axis.
		transform.localScale = new Vector3(setScale, setScale, setScale);

		//LOCK TRANSFORM
		transform.localPosition = new Vector3(0, 0, 0);

		//LOCK ROTATION
		if (lockRotation == false)
			transform.eulerAngles = new Vector3(-90, 271 + yRotation, 0);

		//RUN ONLY WHEN SKYINDEX CHANGES!


		if (skyIndex != skyUseIndex)
		{
			//OFF
			if (skyIndex == 0 && thisRender != null)
				thisRender.enabled = false;

			//ALPHABLEND HORIZON FIX
			if (skyIndex == 1)
			{
				if (thisRender != null)
				{
					thisRender.material = alphaMat;
					thisRender.enabled = true;

					// Below the Geometry queue (2000), so the sky draws before opaque objects.
					thisRender.material.renderQueue = 1998;
				}
			}


			if (skyIndex == 2)
			{
				if (skyIndex != skyUseIndex)
				{
					// sharedMaterial is shared, so the texture set below reaches every renderer
					// using useMat.
					thisRender.sharedMaterial = useMat;
					thisRender.enabled = true;

				}
				if (customSpheremap2D != null)
					if (thisRender != null)
				{
					thisRender.sharedMaterial.SetTexture("_Tex", customSpheremap2D);
					thisRender.sharedMaterial.renderQueue = 1998;
				}
			}

			// Recording the applied index keeps this block from running again until skyIndex
			// changes.
			skyUseIndex = skyIndex;
		}

	}

	public void OnEnable()
	{
		// OnEnable runs before Start on first enable, so useCamera is still null and Start saves
		// the flags.
		if (useCamera != null)
			saveCamFlag = useCamera.clearFlags;
	}

	public void OnDisable()
	{
		if (useCamera != null)
			useCamera.clearFlags = saveCamFlag;

	}

	//DISABLE MESH-RENDER ON QUIT (XEON7-GRAPHICS is putting a upsidedown grid in the skybox on restart)
	public void OnApplicationQuit()
	{
		//ALPHABLEND HORIZON FIX
		if (thisRender != null)
			thisRender.enabled = false;

	}
}
