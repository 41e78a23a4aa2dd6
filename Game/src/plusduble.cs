/*
 * Buys one more second of "dubleczas" from the saved "bank" balance at 14 per current second, then
 * refreshes the labels for amount, next price and balance. Too small a balance plays "brakkasy"
 * instead.
 */
using UnityEngine;

[System.Serializable]
public class plusduble : MonoBehaviour {


	public GameObject ilosc;
	public GameObject koszt;
	public GameObject brakkasy;
	public GameObject bank;
	
	
	public virtual void OnMouseDown() {		
		
		if(PlayerPrefs.GetInt("bank") >= PlayerPrefs.GetInt("dubleczas")*14)
		{
		PlayerPrefs.SetInt("dubleczas",PlayerPrefs.GetInt("dubleczas")+1);
		(ilosc.GetComponent(typeof(TextMesh)) as TextMesh).text = PlayerPrefs.GetInt("dubleczas").ToString()+" seconds";	
		(koszt.GetComponent(typeof(TextMesh)) as TextMesh).text = (PlayerPrefs.GetInt("dubleczas")*14).ToString()+"$";
		
		// The counter has already grown, so the charge uses the old value. From 10 the check needs
		// 140, the counter becomes 11, the price shows 154 and 140 is taken.
		PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("dubleczas")-1)*14);
		bank.guiText.text = PlayerPrefs.GetInt("bank").ToString()+"$";
		
		}else{
				brakkasy.animation.Play("brakkasy");
			}
	
	}

}
