/*
 * Static-instance manager that plays one of three named states on one Animator.
 */
using UnityEngine;

public class MoneyGetAnimManager : MonoBehaviour
{
    public static MoneyGetAnimManager instance;

    [SerializeField]
    Animator moneyGetAnimator = null;

    private void Awake()
    {
        instance = this;
    }

    public void DoGetCrystalAnim()
    {
        // Layer -1 and time 0 restart the state from its beginning, even if it is already playing.
        moneyGetAnimator.Play("GetCrystalAnim", -1, 0f);
    }

    public void DoGetNormalGoldAnim()
    {
        moneyGetAnimator.Play("GetNormalGoldAnim", -1, 0f);
    }

    public void DoGetPremiumGoldAnim()
    {
        moneyGetAnimator.Play("GetPremiumGoldAnim", -1, 0f);
    }
}
