/*
 * Shows an exit confirmation panel when Escape is pressed and handles that panel's buttons. Update
 * opens the panel with a random tint and hides the three main-page objects. NoButton reverses both
 * steps, YesButton quits, and rateButton and moreFunButton open the Android links. The panel's
 * active state is the shared flag that stops the opening step from repeating.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;

public class ExitPopUp : MonoBehaviour
{
    public GameObject ExitPopBg;

    public GameObject playOfMainPage;
    public GameObject rateOfMainPage;
    public GameObject moreFunOfMainPage;

    public AudioSource buttonAudioSource;
    public AudioClip buttonClickSound;

    public string RateUs_Android;
    public string MoreFun_Android;

    public string RateUs_iOS;
    public string MoreFun_iOS;

    /// <summary>
    /// Panel tints chosen at random; the array needs at least one color, because an empty array
    /// makes Random.Range(0, 0) return index 0, which is out of range.
    /// </summary>
    public Color[] arrayOfColors = new Color[7];

    void Start()
    {
        ExitPopBg.SetActive(false);
    }

    void Update()
    {
        // GetKey is true on every frame the key is held, so the activeSelf check below is what
        // stops the panel being re-tinted each frame.
        if (Input.GetKey(KeyCode.Escape))
        {
            if (ExitPopBg.activeSelf == false)
            {
                // The int overload of Random.Range excludes its upper bound, so with 7 colors the
                // index runs from 0 to 6.
                ExitPopBg.GetComponent<Image>().color = arrayOfColors[UnityEngine.Random.Range(0, arrayOfColors.Length)];

                print("Exit Button Pressed");
                ExitPopBg.SetActive(true);

                // Each main-page object is optional; a null one is skipped here and again when
                // NoButton shows them.
                if (playOfMainPage != null)
                {
                    playOfMainPage.SetActive(false);
                }
                if (rateOfMainPage != null)
                {
                    rateOfMainPage.SetActive(false);
                }
                if (moreFunOfMainPage != null)
                {
                    moreFunOfMainPage.SetActive(false);
                }
            }
        }
    }

    public void YesButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.Quit();
    }

    public void NoButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        ExitPopBg.GetComponent<Image>().color = Color.white;
        ExitPopBg.SetActive(false);
        if (playOfMainPage != null)
        {
            playOfMainPage.SetActive(true);
        }
        if (rateOfMainPage != null)
        {
            rateOfMainPage.SetActive(true);
        }
        if (moreFunOfMainPage != null)
        {
            moreFunOfMainPage.SetActive(true);
        }
    }

    public void rateButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.OpenURL(RateUs_Android); //Android
    }

    public void moreFunButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.OpenURL(MoreFun_Android); //Android
    }
}
