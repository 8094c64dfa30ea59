/*
 * Drives the rent panel UI. It plays the panel's pop-up animation, fires its Close trigger,
 * toggles the rent button, and shows an ad-not-loaded message.
 */
using UnityEngine;
using UnityEngine.UI;
public class RentUIManager : MonoBehaviour
{
	[SerializeField]
	Animator unitRentPanelAnimator = null;
	[SerializeField]
	Animator popUpTextAnimator = null;
	[SerializeField]
	Text popUpText = null;
	[SerializeField]
	GameObject rentButton = null;

	public void OpenRentPanel()
    {
		unitRentPanelAnimator.Play("PopUpAnim", -1, 0f);
    }

	public void CloseRentPanel()
    {
		unitRentPanelAnimator.SetTrigger("Close");
    }

	public void ShowAdNotLoadTextAnim()
    {
		// The popup object is activated first so its animator can play, and Play restarts from
		// time 0 on every call.
		if(!popUpTextAnimator.gameObject.activeInHierarchy)
        {
			popUpTextAnimator.gameObject.SetActive(true);
        }

		popUpText.text = "Not ad loaded..\nplease wait";
		popUpTextAnimator.Play("NotEnoughAnim", -1, 0f);
    }

	public void ShowRentButton(bool value)
    {
		rentButton.SetActive(value);
    }
}
