/*
 * Blends lightmaps on this object's child renderers. AreaActive gathers the distinct shared
 * materials whose shader name starts with ShaderSearchString and which have HasPropertyString,
 * then runs one FadeProperty coroutine per material that moves BlendPropertyString to 1 over
 * BlendTime and then clears the RemoveFirstTexturePropertyString texture. Changes go to shared
 * materials, so every renderer using one sees them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SwapLightmaps : MonoBehaviour
{
    public string ShaderSearchString = "AldeTix/DiffuseLM_Blend";
    public string HasPropertyString = "_LightMapB";

    public string BlendPropertyString = "_LightMapBlend";
    public string RemoveFirstTexturePropertyString = "_LightMapB";

    [SerializeField][HideInInspector]
    private List<Material> LMSwapMaterials;
    [SerializeField][HideInInspector]
    private List<float> LMSwapMaterialsPropertyDef;
    [SerializeField][HideInInspector]
    private List<Texture> LMSwapTexturePropertyDef;

    public float BlendTime = 2.0f;

    private void GetMaterials()
    {
        LMSwapMaterials.Clear();
        LMSwapMaterialsPropertyDef.Clear();
        LMSwapTexturePropertyDef.Clear();

        Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();
        foreach (Renderer obj in renderers)
        {
            // Contains skips a material already collected, so a material shared by several
            // renderers is faded once.
            if (!LMSwapMaterials.Contains(obj.sharedMaterial))
            {
                bool isShaderName = obj.sharedMaterial.shader.name.StartsWith(ShaderSearchString);
                bool materialHas = obj.sharedMaterial.HasProperty(HasPropertyString);

                if (isShaderName && materialHas)
                {
                    LMSwapMaterials.Add(obj.sharedMaterial);
                    LMSwapMaterialsPropertyDef.Add(obj.sharedMaterial.GetFloat(BlendPropertyString));
                    LMSwapTexturePropertyDef.Add(obj.sharedMaterial.GetTexture(RemoveFirstTexturePropertyString));
                }
            }
        }
	}

	public void AreaActive(bool AlreadyActive = false)
    {
        GetMaterials();

		foreach (Material obj in LMSwapMaterials)
        {
            StartCoroutine(FadeProperty(AlreadyActive, obj, BlendPropertyString, 1.0f, BlendTime, true));
        }
    }

    IEnumerator FadeProperty(bool AlreadyActive, Material material, string property, float toValue, float time, bool removeFirstTexture = true)
    {
        float currentValue = material.GetFloat(property);
        // AlreadyActive skips the fade and sets toValue at once.
        if (AlreadyActive == false)
        {
            float t = 0;
            while (t < 1)
            {
                float newValue = Mathf.Lerp(currentValue, toValue, t);
                material.SetFloat(property, newValue);
                yield return null;
                // With time 2 at 60 frames per second, t grows about 0.0083 per frame, so the fade
                // takes about 120 frames; a time of 0 sends t to infinity after the first frame.
                t += Time.deltaTime / time;
            }
        }
        // The loop leaves before t reaches 1, so the exact target is set here.
        material.SetFloat(property, toValue);

        if (removeFirstTexture)
        {
            material.SetTexture(RemoveFirstTexturePropertyString, null);
        }
    }
}
