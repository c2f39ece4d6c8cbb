/*
 * Camera image effect that draws each frame through a hidden transition shader, passing mask
 * settings and a screen-aspect offset so a masked wipe can cover the view. Start disables the
 * component when image effects or the shader are unavailable, the material is made lazily and
 * freed on disable, and OnRenderImage refreshes every shader input each frame.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("Image Effects/Screen Transition")]
public class ScreenTransitionImageEffect : MonoBehaviour
{
    //Image Effects To GameObject...
    public Shader shader;

    [Range(0.0f, 2.0f)]
    public float maskValue;

    [Range(0.0f, 1.0f)]
    public float maskSpread;

    public Texture2D maskTexture;

    public bool maskInvert;

    private Material m_Material;
    private bool m_maskInvert;
    
    [SerializeField]
    public float offset4to3 = 0.1f;
    [SerializeField]
    public float offset16to10 = 0.2f;
    [SerializeField]
    public float offsetToIphoneX = 0.03f;

    // Ending Screen...
    public Color maskColor = Color.black;


    /// <summary>
    /// Created on first use from the current shader and kept out of scenes and saves; after
    /// OnDisable destroys it, the next access makes a new one.
    /// </summary>
    Material material
    {
        get
        {
            if(m_Material == null)
            {
                m_Material = new Material(shader);
                m_Material.hideFlags = HideFlags.HideAndDontSave;
            }
            return m_Material;
        }
    }


    void Start()
    {
        if(!SystemInfo.supportsImageEffects)
        {
            enabled = false;
            return;
        }

        // The shader is looked up by name here, replacing any inspector value.
        shader = Shader.Find("Hidden/ScreenTransitionImageEffect");

        if(!shader || !shader.isSupported)
            enabled = false;
        
    }

    void OnDisable()
    {
        if(m_Material)
        {
            DestroyImmediate(m_Material);
        }
    }

    //OnRenderImage...
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if(!enabled)
        {
            Graphics.Blit(source, destination);
            return;
        }

        material.SetColor("_MaskColor", maskColor);
        material.SetFloat("_MaskValue", maskValue);
        material.SetFloat("_MaskSpread", maskSpread);
        material.SetTexture("_MainTex", source);
        material.SetTexture("_MaskTex", maskTexture);

        float ascpetRatio = (float)Screen.width / Screen.height;

        // Ratios between 4:3 and 19:9 keep offset16to10; 1920x1080 gives 1.78 and keeps it,
        // 2436x1125 gives 2.17 and takes offsetToIphoneX, and 1024x768 gives 1.33 and takes
        // offset4to3.
        float offset = offset16to10;

        if (ascpetRatio >= 19f/9f)
        {
            offset = offsetToIphoneX;
        }
        else if (ascpetRatio <= 4.0f/3f)
        {
            offset = offset4to3;
        }


        material.SetFloat("_screenRatio", ascpetRatio);
        material.SetFloat("_screenOffset", offset);

        if (material.IsKeywordEnabled("INVERT_MASK") != maskInvert)
        {
            if (maskInvert == true)
            {
                material.EnableKeyword("INVERT_MASK");
            }
            else
            {
                material.DisableKeyword("INVERT_MASK");
            }
        }

        Graphics.Blit(source, destination, material);
    }
}
