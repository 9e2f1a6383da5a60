/*
 * Serializable record pairing a renderer with original and alpha materials plus a fade flag.
 */
using System;

[Serializable]
public class FadeoutLOSInfo
{
	public UnityEngine.Renderer renderer;
	public UnityEngine.Material[] originalMaterials;
	public UnityEngine.Material[] alphaMaterials;
	public bool needFadeOut = true;
}
