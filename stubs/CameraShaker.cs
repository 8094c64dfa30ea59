// Stand-in for EZ Camera Shake (EZCameraShake), a Unity asset that cannot be had here: ShakeOnce moves the
// camera by a random offset scaled by the magnitude, fading in then out, and leaves it at rest afterwards.
using UnityEngine;

namespace EZCameraShake
{
    public class CameraShaker : MonoBehaviour
    {
        public static CameraShaker Instance;

        Vector3 restPosition;
        float magnitude;
        float fadeInTime;
        float fadeOutTime;
        float elapsed = -1f;

        void Awake()
        {
            Instance = this;
        }

        public void ShakeOnce(float magnitude, float roughness, float fadeInTime, float fadeOutTime)
        {
            if (elapsed < 0f)
            {
                restPosition = transform.position;
            }
            this.magnitude = magnitude;
            this.fadeInTime = fadeInTime;
            this.fadeOutTime = fadeOutTime;
            elapsed = 0f;
        }

        void FixedUpdate()
        {
            if (elapsed < 0f)
            {
                return;
            }
            elapsed += Time.fixedDeltaTime;
            if (elapsed >= fadeInTime + fadeOutTime)
            {
                transform.position = restPosition;
                elapsed = -1f;
                return;
            }
            float strength = elapsed < fadeInTime ? elapsed / fadeInTime : 1f - (elapsed - fadeInTime) / fadeOutTime;
            Vector3 offset = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f));
            transform.position = restPosition + offset * (magnitude * strength * 0.1f);
        }
    }
}
