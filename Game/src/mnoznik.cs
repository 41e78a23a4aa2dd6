/*
 * On first run, when the stored mission set "zestaw" still reads 0 (an unset key reads back as 0),
 * sets it to 1 and writes every per-set goal target, then shows the set number on the multiplier
 * label.
 */
using UnityEngine;

[System.Serializable]
public class mnoznik : MonoBehaviour {

	public GameObject mnoznikile;

	// Use this for initialization
	public virtual void  Start (){
		// Only a zero set causes the targets to be written, so later starts keep the current set.
		if(PlayerPrefs.GetInt("zestaw") == 0){
		
		PlayerPrefs.SetInt("zestaw",1);
		PlayerPrefs.SetInt("1cl",1);
		PlayerPrefs.SetInt("2al",2);
		PlayerPrefs.SetInt("2cl",500);
		PlayerPrefs.SetInt("3bl",5);
		PlayerPrefs.SetInt("4al",1500);
		PlayerPrefs.SetInt("5bl",10);
		PlayerPrefs.SetInt("6cl",6000);
		PlayerPrefs.SetInt("7al",15);
		PlayerPrefs.SetInt("8bl",10000);
		PlayerPrefs.SetInt("8cl",20);
		PlayerPrefs.SetInt("10al",40);
		PlayerPrefs.SetInt("11bl",15000);
		PlayerPrefs.SetInt("12al",45);
		PlayerPrefs.SetInt("12cl",20000);
		PlayerPrefs.SetInt("13bl",80);
		PlayerPrefs.SetInt("14al",30000);
		PlayerPrefs.SetInt("15al",100);
		PlayerPrefs.SetInt("15cl",50000);
		PlayerPrefs.SetInt("16bl",150);
		PlayerPrefs.SetInt("17al",80000);
		PlayerPrefs.SetInt("18al",200);
		PlayerPrefs.SetInt("18cl",120000);
		PlayerPrefs.SetInt("20al",500);
		PlayerPrefs.SetInt("20bl",1000000);
		
		};
		// The label shows the set number itself, so set 3 reads "multiplier: x3".
		mnoznikile.guiText.text = "multiplier: x" + PlayerPrefs.GetInt("zestaw");
		

	}

}
