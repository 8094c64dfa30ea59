/*
 * Plays sound effects. Five one-shot clips all go through the shared effectSource, while five
 * looping sounds each own an AudioSource that a Do/Stop pair starts and stops. It registers itself
 * as the static instance on Awake.
 */
using UnityEngine;

public class EsmPlayer : MonoBehaviour
{
    public static EsmPlayer instance;

    [SerializeField]
    AudioSource effectSource;
    [SerializeField]
    AudioClip bomberHitClip;
    [SerializeField]
    AudioClip bomberShootClip;
    [SerializeField]
    AudioClip mineHitClip;
    [SerializeField]
    AudioClip getGoldClip;
    [SerializeField]
    AudioClip getCrystalClip;

    /// <summary>
    /// Separate sources let several loops sound at once and be stopped independently of one
    /// another.
    /// </summary>
    [SerializeField]
    AudioSource blackHoleLoopSource;
    [SerializeField]
    AudioSource e_trapLoopSource;
    [SerializeField]
    AudioSource freezerLoopSource;
    [SerializeField]
    AudioSource laserLoopSource;
    [SerializeField]
    AudioSource sunLoopSource;

    private void Awake()
    {
        instance = this;
    }

    public void DoBomberHitSound()
    {
        // PlayOneShot layers the clip over whatever effectSource is already playing rather than
        // replacing it.
        effectSource.PlayOneShot(bomberHitClip);
    }

    public void DoBomberShootSound()
    {
        effectSource.PlayOneShot(bomberShootClip);
    }

    public void DoMineHitSound()
    {
        effectSource.PlayOneShot(mineHitClip);
    }

    public void DoGetGoldSound()
    {
        effectSource.PlayOneShot(getGoldClip);
    }

    public void DoGetCrystalSound()
    {
        effectSource.PlayOneShot(getCrystalClip);
    }

    public void DoBlackHoleLoopSound()
    {
        // Nothing counts how many callers started a loop, so a single Stop call silences it for
        // all of them.
        blackHoleLoopSource.Play();
    }

    public void StopBlackHoleLoopSound()
    {
        blackHoleLoopSource.Stop();
    }

    public void DoE_trapLoopSound()
    {
        e_trapLoopSource.Play();
    }

    public void StopE_trapLoopSound()
    {
        e_trapLoopSource.Stop();
    }

    public void DoFreezerLoopSound()
    {
        freezerLoopSource.Play();
    }

    public void StopFreezerLoopSound()
    {
        freezerLoopSource.Stop();
    }

    public void DoLaserLoopSound()
    {
        laserLoopSource.Play();
    }

    public void StopLaserLoopSound()
    {
        laserLoopSource.Stop();
    }

    public void DoSunLoopSound()
    {
        sunLoopSource.Play();
    }

    public void StopSunLoopSound()
    {
        sunLoopSource.Stop();
    }
}
