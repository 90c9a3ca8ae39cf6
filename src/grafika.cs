/*
 * Picks a graphics preset from the saved "grafika" setting when the scene wakes and lowers
 * rendering cost step by step. Each higher value from 1 to 6 sets a quality level and adds more
 * reductions: turning off camera effects, turning on the swiatlo object and replacing wall and
 * roof shaders with "Mobile/Diffuse". Awake does the preset work; wylsciany holds the wall shader
 * swap that presets 5 and 6 share. The renderer fields must be assigned in the Inspector for
 * presets 5 and 6, and kamera for presets 3 to 6.
 */
using System;
using UnityEngine;

[Serializable]
public class grafika : MonoBehaviour
{
    public GameObject kamera;
    public GameObject infotest;
    public Renderer sciana11;
    public Renderer sciana11x1;
    public Renderer sciana11x2;
    public Renderer sciana11_2;
    public Renderer sciana11_2x1;
    public Renderer sciana11_2x2;
    public Renderer sciana12;
    public Renderer sciana12x1;
    public Renderer sciana22;
    public Renderer sciana22x1;
    public Renderer sciana22x2;
    public Renderer sciana22_2;
    public Renderer sciana22_2x1;
    public Renderer sciana23;
    public Renderer sciana23_boki1;
    public Renderer sciana23_boki2;
    public Renderer sciana23_dach;
    public Renderer sciana23x1;
    public Renderer sciana23_boki1x1;
    public Renderer sciana23_boki2x1;
    public Renderer sciana23_dachx1;
    public Renderer sciana33;
    public Renderer sciana33s1;
    public Renderer sciana33s2;
    public Renderer sciana33x3;
    public Renderer sciana33x4;
    public Renderer sciana33x5;
    public Renderer sciana33_dach;
    public Renderer sciana33_dachs1;
    public Renderer sciana33_dachs2;
    public Renderer sciana33_dachx3;
    public Renderer sciana33_dachx4;
    public Renderer sciana33_dachx5;
    public int test = 0;
    public GameObject swiatlo;

    public virtual void Awake()
    {
        // Only the values 1 to 6 match a branch, so a missing key (GetInt returns 0) or any other
        // value keeps the project's default quality and every effect as it is. The numbers passed
        // to SetQualityLevel are indexes into the project's quality list.
        if (PlayerPrefs.GetInt("grafika") == 1) QualitySettings.SetQualityLevel(4);
        if (PlayerPrefs.GetInt("grafika") == 2) QualitySettings.SetQualityLevel(3);
        if (PlayerPrefs.GetInt("grafika") == 3) 
        {
            // The component is looked up by its type name and cast with "as", so if kamera lacks
            // it the cast yields null and setting enabled throws.
            QualitySettings.SetQualityLevel(3);
            (kamera.GetComponent("ColorCorrectionCurves") as MonoBehaviour).enabled = false;
        }
        if (PlayerPrefs.GetInt("grafika") == 4) 
        {
            QualitySettings.SetQualityLevel(3);
            (kamera.GetComponent("BloomOptimized") as MonoBehaviour).enabled = false;
            // swiatlo is switched on in the same presets that turn bloom off: 4, 5 and 6.
            swiatlo.SetActive(true);
            (kamera.GetComponent("ColorCorrectionCurves") as MonoBehaviour).enabled = false;
        }
        if (PlayerPrefs.GetInt("grafika") == 5) 
        {
            QualitySettings.SetQualityLevel(3);
            (kamera.GetComponent("BloomOptimized") as MonoBehaviour).enabled = false;
            swiatlo.SetActive(true);
            (kamera.GetComponent("ColorCorrectionCurves") as MonoBehaviour).enabled = false;
            // Preset 5 is preset 4 plus the shader swap in wylsciany on the first material of the
            // walls.
            wylsciany();
        }
        if (PlayerPrefs.GetInt("grafika") == 6) 
        {
            QualitySettings.SetQualityLevel(0);
            (kamera.GetComponent("BloomOptimized") as MonoBehaviour).enabled = false;
            swiatlo.SetActive(true);
            (kamera.GetComponent("ColorCorrectionCurves") as MonoBehaviour).enabled = false;
            // Preset 6 does everything preset 5 does, then also swaps the second material of the
            // two-material walls and the single material of the roof renderers.
            wylsciany();
            // materials[1] needs at least two materials on the renderer; a renderer with only one
            // throws an index error here.
            sciana11.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana11x1.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana11x2.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana11_2.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana11_2x1.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana11_2x2.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana12.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana12x1.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana22.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana22x1.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana22x2.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana22_2.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana22_2x1.materials[1].shader = Shader.Find("Mobile/Diffuse");
            sciana23_dach.material.shader = Shader.Find("Mobile/Diffuse");
            sciana23_dachx1.material.shader = Shader.Find("Mobile/Diffuse");
            sciana33_dach.material.shader = Shader.Find("Mobile/Diffuse");
            sciana33_dachs1.material.shader = Shader.Find("Mobile/Diffuse");
            sciana33_dachs2.material.shader = Shader.Find("Mobile/Diffuse");
            sciana33_dachx3.material.shader = Shader.Find("Mobile/Diffuse");
            sciana33_dachx4.material.shader = Shader.Find("Mobile/Diffuse");
            sciana33_dachx5.material.shader = Shader.Find("Mobile/Diffuse");
        }
    }

    /// <summary>
    /// Sets the first material slot of the multi-material wall renderers, and the only material of
    /// the single-material ones (the side and sciana33 renderers), to "Mobile/Diffuse". It is
    /// called from presets 5 and 6 only, and every listed renderer must be assigned or a null
    /// reference stops the rest of the list.
    /// </summary>
    public virtual void wylsciany()
    {
        sciana11.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana11x1.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana11x2.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana11_2.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana11_2x1.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana11_2x2.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana12.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana12x1.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana22.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana22x1.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana22x2.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana22_2.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana22_2x1.materials[0].shader = Shader.Find("Mobile/Diffuse");
        sciana23.material.shader = Shader.Find("Mobile/Diffuse");
        sciana23_boki1.material.shader = Shader.Find("Mobile/Diffuse");
        sciana23_boki2.material.shader = Shader.Find("Mobile/Diffuse");
        sciana23x1.material.shader = Shader.Find("Mobile/Diffuse");
        sciana23_boki1x1.material.shader = Shader.Find("Mobile/Diffuse");
        sciana23_boki2x1.material.shader = Shader.Find("Mobile/Diffuse");
        sciana33.material.shader = Shader.Find("Mobile/Diffuse");
        sciana33s1.material.shader = Shader.Find("Mobile/Diffuse");
        sciana33s2.material.shader = Shader.Find("Mobile/Diffuse");
        sciana33x3.material.shader = Shader.Find("Mobile/Diffuse");
        sciana33x4.material.shader = Shader.Find("Mobile/Diffuse");
        sciana33x5.material.shader = Shader.Find("Mobile/Diffuse");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
