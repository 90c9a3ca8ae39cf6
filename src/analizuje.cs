/*
 * Measures frame rate while stepping the scene down through cheaper rendering settings, and stores
 * the first setting that keeps the average above 40 fps. Update keeps a smoothed fps value and
 * adds it to fps_suma and fps_ile every frame. The Start coroutine clears those sums, waits, and
 * compares their mean with 40. Each reduction step (poziom3 to poziom6) stays applied when the
 * next one is added, so later tests run with all earlier reductions. The result goes to
 * PlayerPrefs key "grafika" as 2 to 6, a matching message replaces the waiting text, and the ok
 * object appears one second later.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class analizuje : MonoBehaviour
{
	/// <summary>
	/// Smoothed frame time in seconds, updated in Update; it starts at 0, so the first frames
	/// report very high fps.
	/// </summary>
	public float deltaTime;

	public string text;

	public float fps;

	public float msec;

	public GameObject fps_o;

	public GameObject info;

	public GameObject info_wait;

	/// <summary>
	/// Frames summed into fps_suma since the last reset; the mean that is tested is fps_suma /
	/// fps_ile.
	/// </summary>
	public float fps_ile;

	public float fps_suma;

	public GameObject kamera;

	public Renderer sciana11;

	public Renderer sciana111;

	public Renderer sciana112;

	public Renderer sciana11_2;

	public Renderer sciana11_21;

	public Renderer sciana11_22;

	public Renderer sciana12;

	public Renderer sciana121;

	public Renderer sciana22;

	public Renderer sciana221;

	public Renderer sciana22_2;

	public Renderer sciana22_21;

	public Renderer sciana23;

	public Renderer sciana23_boki1;

	public Renderer sciana23_boki2;

	public Renderer sciana23_dach;

	public Renderer sciana231;

	public Renderer sciana23_boki11;

	public Renderer sciana23_boki21;

	public Renderer sciana23_dach1;

	public Renderer sciana33;

	public Renderer sciana331;

	public Renderer sciana332;

	public Renderer sciana33_dach;

	public Renderer sciana33_dach1;

	public Renderer sciana33_dach2;

	public int test;

	public GameObject swiatlo;

	/// <summary>
	/// Frame counter that throttles the on-screen fps label; it is reset after reaching 8, so the
	/// byte never wraps.
	/// </summary>
	public byte czekadlo;

	/// <summary>
	/// Stays true until a step's average passes 40 fps; once false, every later check and reduction
	/// is skipped.
	/// </summary>
	public bool sprawdzaj;

	public GameObject ok;

	public virtual IEnumerator Start()
	{
		czekadlo = 0;
		sprawdzaj = true;
		QualitySettings.SetQualityLevel(3);
		// The counters are reset after this wait, so samples from the first second are discarded.
		// For example, a first frame of 0.016 s moves deltaTime from 0 to only 0.0016 s, which
		// reports 625 fps.
		yield return new WaitForSeconds(1);
		fps_ile = 0;
		fps_suma = 0;
		yield return new WaitForSeconds(2);
		// Passes when the mean is above 40. If no frame had been counted, the mean is NaN, the
		// comparison is false, and this branch is taken too.
		if (sprawdzaj && !(fps_suma / fps_ile <= 40))
		{
			sprawdzaj = false;
			PlayerPrefs.SetInt("grafika", 2);
		}
		if (sprawdzaj)
		{
			// Reductions accumulate, so poziom3 stays in effect while poziom4 and poziom5 are
			// tested.
			poziom3();
			fps_ile = 0;
			fps_suma = 0;
			yield return new WaitForSeconds(1.5f);
		}
		if (sprawdzaj && !(fps_suma / fps_ile <= 40))
		{
			sprawdzaj = false;
			PlayerPrefs.SetInt("grafika", 3);
		}
		if (sprawdzaj)
		{
			poziom4();
			fps_ile = 0;
			fps_suma = 0;
			yield return new WaitForSeconds(1.5f);
		}
		if (sprawdzaj && !(fps_suma / fps_ile <= 40))
		{
			sprawdzaj = false;
			PlayerPrefs.SetInt("grafika", 4);
		}
		if (sprawdzaj)
		{
			poziom5();
			fps_ile = 0;
			fps_suma = 0;
			yield return new WaitForSeconds(1.5f);
		}
		if (sprawdzaj && !(fps_suma / fps_ile <= 40))
		{
			sprawdzaj = false;
			PlayerPrefs.SetInt("grafika", 5);
		}
		if (sprawdzaj)
		{
			// This last step is not measured; reaching it stores level 6 directly.
			poziom6();
			fps_ile = 0;
			fps_suma = 0;
			PlayerPrefs.SetInt("grafika", 6);
		}
		info_wait.SetActive(false);
		info.SetActive(true);
		// Reads back the stored value; any value outside 2 to 6 leaves the label text unchanged.
		int grafika = PlayerPrefs.GetInt("grafika");
		if (grafika == 2)
		{
			info.GetComponent<GUIText>().text = "Graphics is set to very high\nYou can change it in Main Menu-Options";
		}
		else if (grafika == 3)
		{
			info.GetComponent<GUIText>().text = "Graphics is set to high\nYou can change it in Main Menu-Options";
		}
		else if (grafika == 4)
		{
			info.GetComponent<GUIText>().text = "Graphics is set to medium\nYou can change it in Main Menu-Options";
		}
		else if (grafika == 5)
		{
			info.GetComponent<GUIText>().text = "Graphics is set to low\nYou can change it in Main Menu-Options";
		}
		else if (grafika == 6)
		{
			info.GetComponent<GUIText>().text = "Graphics is set to very low\nYou can change it in Main Menu-Options";
		}
		yield return new WaitForSeconds(1);
		ok.SetActive(true);
	}

	public virtual void poziom3()
	{
		((MonoBehaviour)kamera.GetComponent("ColorCorrectionCurves")).enabled = false;
	}

	public virtual void poziom4()
	{
		((MonoBehaviour)kamera.GetComponent("BloomOptimized")).enabled = false;
		swiatlo.SetActive(true);
	}

	public virtual void poziom5()
	{
		WylSciany();
	}

	public virtual void poziom6()
	{
		// Drops the quality preset from 3, which was set when the test began, to 0, on top of the
		// shader swap below.
		QualitySettings.SetQualityLevel(0);
		WylDachy();
	}

	public virtual void WylDachy()
	{
		// Multi-material renderers change slot 1 here and slot 0 in WylSciany, while the dach
		// renderers change their single material. Accessing materials or material gives each
		// renderer its own instance, so shared material assets are not edited.
		sciana11.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana111.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana112.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana11_2.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana11_21.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana11_22.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana12.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana121.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana22.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana221.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana22_2.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana22_21.materials[1].shader = Shader.Find("Mobile/Diffuse");
		sciana23_dach.material.shader = Shader.Find("Mobile/Diffuse");
		sciana23_dach1.material.shader = Shader.Find("Mobile/Diffuse");
		sciana33_dach.material.shader = Shader.Find("Mobile/Diffuse");
		sciana33_dach1.material.shader = Shader.Find("Mobile/Diffuse");
		sciana33_dach2.material.shader = Shader.Find("Mobile/Diffuse");
	}

	public virtual void WylSciany()
	{
		// Changes slot 0 of the same renderers whose slot 1 WylDachy changes, plus single-material
		// renderers that WylDachy leaves alone.
		sciana11.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana111.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana112.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana11_2.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana11_21.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana11_22.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana12.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana121.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana22.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana221.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana22_2.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana22_21.materials[0].shader = Shader.Find("Mobile/Diffuse");
		sciana23.material.shader = Shader.Find("Mobile/Diffuse");
		sciana23_boki1.material.shader = Shader.Find("Mobile/Diffuse");
		sciana23_boki2.material.shader = Shader.Find("Mobile/Diffuse");
		sciana231.material.shader = Shader.Find("Mobile/Diffuse");
		sciana23_boki11.material.shader = Shader.Find("Mobile/Diffuse");
		sciana23_boki21.material.shader = Shader.Find("Mobile/Diffuse");
		sciana33.material.shader = Shader.Find("Mobile/Diffuse");
		sciana331.material.shader = Shader.Find("Mobile/Diffuse");
		sciana332.material.shader = Shader.Find("Mobile/Diffuse");
	}

	public virtual void WlSciany()
	{
		// Sets back to Standard exactly the material slots that WylSciany switches to
		// Mobile/Diffuse.
		sciana11.materials[0].shader = Shader.Find("Standard");
		sciana111.materials[0].shader = Shader.Find("Standard");
		sciana112.materials[0].shader = Shader.Find("Standard");
		sciana11_2.materials[0].shader = Shader.Find("Standard");
		sciana11_21.materials[0].shader = Shader.Find("Standard");
		sciana11_22.materials[0].shader = Shader.Find("Standard");
		sciana12.materials[0].shader = Shader.Find("Standard");
		sciana121.materials[0].shader = Shader.Find("Standard");
		sciana22.materials[0].shader = Shader.Find("Standard");
		sciana221.materials[0].shader = Shader.Find("Standard");
		sciana22_2.materials[0].shader = Shader.Find("Standard");
		sciana22_21.materials[0].shader = Shader.Find("Standard");
		sciana23.material.shader = Shader.Find("Standard");
		sciana23_boki1.material.shader = Shader.Find("Standard");
		sciana23_boki2.material.shader = Shader.Find("Standard");
		sciana231.material.shader = Shader.Find("Standard");
		sciana23_boki11.material.shader = Shader.Find("Standard");
		sciana23_boki21.material.shader = Shader.Find("Standard");
		sciana33.material.shader = Shader.Find("Standard");
		sciana331.material.shader = Shader.Find("Standard");
		sciana332.material.shader = Shader.Find("Standard");
	}

	public virtual void Update()
	{
		czekadlo++;
		// Exponential moving average that moves 10% of the way toward the latest frame time. For
		// example, from 0.020 s with a 0.030 s frame it becomes 0.021 s, giving about 47.6 fps.
		deltaTime = deltaTime + (Time.deltaTime - deltaTime) * 0.1f;
		msec = deltaTime * 1000f;
		fps = 1f / deltaTime;
		// The format "0." rounds to a whole number, so 47.6 shows as 48.
		text = string.Format("{0:0.}", fps);
		fps_ile += 1;
		fps_suma += fps;
		// The label is refreshed on every 8th frame, while the sums still grow every frame.
		if (czekadlo > 7)
		{
			fps_o.GetComponent<GUIText>().text = text;
			czekadlo = 0;
		}
	}

	public virtual void Main()
	{
	}
}
