/*
 * Builds an endless rooftop course ahead of the player object ziom, in a coroutine started from
 * Start. Each pass waits until the stored z edge gdzie is within 300 units of ziom. It then uses
 * the current roof height poziom (1 to 3) and the flag moznaschody to pick the next building
 * prefab, and spawns it in a random lane. Coins, obstacles, pipes, stars and power-ups are spawned
 * on that building, and gdzie and poziom are moved on. The helpers all read and write the shared
 * fields ktorytor, ktorytorbud, gdzie, gdziestart and wys, so their call order inside each case
 * decides where things land.
 */
using UnityEngine;
using System.Collections;

public class game_generator : MonoBehaviour
{
	/// <summary>
	/// Only its transform's z position is read, to hold generation at most 300 units ahead of this
	/// object.
	/// </summary>
	public GameObject ziom;
	public GameObject b11wiezowiec_dlugi;
	public GameObject b12wiezowiec_dlugimax;
	public GameObject b22wiezowiec_dlugi;
	public GameObject b23wiezowiec_dlugimax;
	public GameObject b33wiezowiec;
	public GameObject startowy_dom;
	public GameObject komin;
	public GameObject satelita;
	public GameObject antena;
	public GameObject klima;
	public GameObject wentylacja;
	public GameObject wielka_antena;
	public GameObject dwierury;
	public GameObject dwierurywys;
	public GameObject murek;
	public GameObject kasa;
	public GameObject star;
	public GameObject megajump;
	public GameObject dublejump;
	public GameObject jetpack;
	
	/// <summary>
	/// Loop condition of generujdomy; Start sets it true and nothing in this class sets it false.
	/// </summary>
	public bool generuj;
	/// <summary>
	/// Z coordinate of the front edge of the course built so far. Each piece moves it forward by a
	/// speed-scaled gap, then half the building length, then the other half.
	/// </summary>
	public float gdzie;
	/// <summary>
	/// Z of the start of the current building, taken before gdzie moves into it; coin rows are laid
	/// out from here.
	/// </summary>
	public float gdziestart;
	/// <summary>
	/// Running z offset from gdziestart used by the coin loops; it is also the step count for the
	/// stair slope.
	/// </summary>
	public float skadrzucac;
	/// <summary>
	/// Roof height for the current building; coins, stars and power-ups are placed relative to it.
	/// </summary>
	public float wys;
	/// <summary>
	/// Roof height level of the last building placed, 1 to 3; it selects which branch of the outer
	/// switch runs next.
	/// </summary>
	public byte poziom;
	public byte i;
	public GameObject budynek;
	public GameObject przeszkoda;
	public GameObject wylosprzeszkod;
	public GameObject rura;
	public GameObject bonus;
	/// <summary>
	/// Random case number for the inner switches; its range depends on poziom and moznaschody.
	/// </summary>
	public byte los;
	/// <summary>
	/// False right after a stair building. In that state the inner rolls exclude stair cases, so
	/// two stair pieces never follow each other, and flat pieces add an extra obstacle instead of
	/// pipes.
	/// </summary>
	public bool moznaschody;
	

	/// <summary>
	/// Obstacle lane offset, -2, 0 or 2, added to ktorytorbud, so spawned x runs from -4 to 4.
	/// </summary>
	public int ktorytor;
	/// <summary>
	/// Building lane offset, -2, 0 or 2.
	/// </summary>
	public int ktorytorbud;
	public GameObject tutorial;
	/// <summary>
	/// Read from PlayerPrefs "zestaw"; the value 1 moves the first building 230 units further out
	/// and shows the tutorial object.
	/// </summary>
	public byte zestaw;
	
	/// <summary>
	/// Resets the position and level state before starting the coroutine, because generujdomy reads
	/// gdzie, poziom and moznaschody right away.
	/// </summary>
	public void  Start (){
		zestaw = (byte)PlayerPrefs.GetInt("zestaw");
		generuj = true;
		gdzie = 7;
		poziom = 3;
		moznaschody = false;
		StartCoroutine(generujdomy());
		if (zestaw == 1) tutorial.SetActive(true);
		
	}
	
 
	
	/// <summary>
	/// Places one fixed level-3 opening building, then loops forever. Each pass yields until the
	/// player is close enough and builds one random piece. The coroutine ends only if generuj turns
	/// false.
	/// </summary>
	public IEnumerator generujdomy (){
		
		// Start sets gdzie to 7, so the first building sits at z 237 with zestaw 1 and at z 11
		// otherwise.
		if (zestaw == 1) gdzie = gdzie + 230; else  gdzie = gdzie + 4;
			losujtorbud();
			// Buildings take startowy_dom's rotation and obstacles keep their own prefab rotation;
			// each instance is activated at once, so its template may stay inactive.
			budynek = (GameObject)Instantiate(b33wiezowiec, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
		    budynek.SetActive(true);
			losujtor(); 
			losujprzeszkode();
		    przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 39.8F, gdzie), wylosprzeszkod.transform.rotation);
		    przeszkoda.SetActive(true);
		   gdzie = gdzie + 4;
		   poziom = 3;
		   moznaschody = true;
		   
		
		while ( generuj == true ){
		   
		   while ((gdzie - 300) > ziom.transform.position.z) yield return new WaitForSeconds(1);
			yield return new WaitForSeconds(0.1F);
			// Gap before every piece scales with biegnie.speed; a speed of 10 gives 4*(10/5) = 8
			// units.
			gdzie = gdzie + 4*(biegnie.speed/5);
			
			//1. poziom drogi:
			switch (poziom){
				
				
				// From level 1, rolls 1 or 2 for another level-1 roof, or 1 to 3 when a stair is
				// allowed, where 3 climbs stairs to level 2.
				case 1:
				      if (moznaschody == true)
					      los = (byte)Random.Range(1, 4);
				      else
					      los = (byte)Random.Range(1, 3);
				
					switch (los)
						{
							case 1:
							case 2:
				     		
				       			// The building is placed at gdziestart + 8 and gdzie ends at
				       			// gdziestart + 16, so the piece spans 16 units.
				       			gdziestart = gdzie;
				       			gdzie = gdzie + 8;
				       			losujtorbud();
				       			budynek = (GameObject)Instantiate(b11wiezowiec_dlugi, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				       			budynek.SetActive(true);
				       			losujtor();
				       			wys = 21.1F;
				       			generujhajs();
				       			if (moznaschody == false)
				       			   Random.Range(1,4);
				       			losujtor();
				       			// Obstacle at the building's middle z, in a lane drawn from
				       			// ktorytor plus ktorytorbud.
				       			losujprzeszkode();
				       			przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 20.5F, gdzie), wylosprzeszkod.transform.rotation);
				       			przeszkoda.SetActive(true);
				       			// Called while gdzie is still at the building's middle, so its
				       			// gdzie - 4 and gdzie - 6 spots fall on this roof.
				       			czygwiazda();
				       			// Only when a stair was allowed: half the time one of two pipe
				       			// shapes or a low wall goes just before the middle on the
				       			// building's lane. Otherwise a second obstacle goes 5 units past
				       			// the middle.
				       			if (moznaschody == true)
				       			if (Random.Range(0,2) == 1)
					       		{
						   				int i = Random.Range(1,4);
						   				if (i == 1)
								   		{
								   		   rura = (GameObject)Instantiate(dwierury, new Vector3(ktorytorbud, 20.5F, gdzie - 1), dwierury.transform.rotation);
								   		   rura.SetActive(true);
								   		}
								   		else if (i == 2)
								   		{
								   		   rura = (GameObject)Instantiate(dwierurywys, new Vector3(ktorytorbud, 20.5F, gdzie - 1), dwierurywys.transform.rotation);
								   		   rura.SetActive(true);
								   		}
								   		else if (i == 3)
								   		{
								   		   rura = (GameObject)Instantiate(murek, new Vector3(ktorytorbud, 21.4F, gdzie - 1), murek.transform.rotation);
								   		   rura.SetActive(true);
								   		}
						   
					   			}
					   			else
					   			{
					   				losujtor();
					   				losujprzeszkode();
				       				przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 20.5F, gdzie + 5), wylosprzeszkod.transform.rotation);
				       				przeszkoda.SetActive(true);
					   			}
				       			gdzie = gdzie + 8;
				       			poziom = 1;
				       			moznaschody = true;
				       			break;
				       			
				       		// Stair piece from level 1 to level 2: a 24-unit span with a rising
				       		// coin line and an obstacle at height 27.9. It forbids another stair
				       		// next.
				       		case 3:
				       			gdzie = gdzie + 1*(biegnie.speed/5);
				       			gdziestart = gdzie;
				       			gdzie = gdzie + 12;
				       			losujtorbud();
				       			budynek = (GameObject)Instantiate(b12wiezowiec_dlugimax, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				       			budynek.SetActive(true);
				       			losujtor();
				       			wys = 19.1F;
				       			generujhajsschodami();
				       			losujtor();
				       			losujprzeszkode();
				       			przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 27.9F, gdzie + 5), wylosprzeszkod.transform.rotation);
				       			przeszkoda.SetActive(true);
				       			czygwiazdaschody12();
				       			gdzie = gdzie + 12;
				       			poziom = 2;
				       			moznaschody = false;
				       			break;
				       			
				       		}
				       break;
				    
				       
				       
				       
				       
				//2. poziom drogi:
				
				case 2:
				      // From level 2: 1 to 2 drops to level 1, 3 to 4 stays on a level-2 roof, 5
				      // places the lower stair building but keeps poziom at 2, and 6 to 8 climbs
				      // to level 3. Cases 5 to 8 are reachable only when moznaschody is true.
				      if (moznaschody == true)
					      los = (byte)Random.Range(1, 9);
				      else
					      los = (byte)Random.Range(1, 5);
				      
					switch(los)
					   {
					   	case 1:
					   	case 2:
					   		// Dropping a level adds an extra 3 speed units to the gap; with speed
					   		// 10 that is 6 more units before the building.
					   		gdzie = gdzie + 3*(biegnie.speed/5);			
				      		gdziestart = gdzie;
				      		gdzie = gdzie + 8;
				      		losujtorbud();
				      		budynek = (GameObject)Instantiate(b11wiezowiec_dlugi, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				      		budynek.SetActive(true);
				      		losujtor();
				      		wys = 21.1F;
				      		generujhajs();
				      		// After a stair, the drop piece gets an obstacle at the middle plus a
				      		// star or power-up roll; in every case it then gets one 5 units past
				      		// the middle.
				      		if (moznaschody == false)
				      			{
				      				losujtor();
				       				losujprzeszkode();
				      				przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 20.5F, gdzie), wylosprzeszkod.transform.rotation);
				      				przeszkoda.SetActive(true);
				       				czygwiazda();
				       			}
				      		losujtor();
				       		losujprzeszkode();
				      		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 20.5F, gdzie + 5), wylosprzeszkod.transform.rotation);
				      		przeszkoda.SetActive(true);
				      		gdzie = gdzie + 8;
				      		poziom = 1;
				      		moznaschody = true;
				      		break;
				      		
				      	// Flat level-2 roof with no extra gap; coins at 29.6, obstacle at 28.8 and
				      	// optional pipes at height 29.
				      	case 3:
				      	case 4:
				      		gdziestart = gdzie;
				      		gdzie = gdzie + 8;
				      		losujtorbud();
				      		budynek = (GameObject)Instantiate(b22wiezowiec_dlugi, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				      		budynek.SetActive(true);
				      		losujtor();
				      		wys = 29.6F;
				      		generujhajs();
				      		losujtor();
				      		losujprzeszkode();
				      		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 28.8F, gdzie), wylosprzeszkod.transform.rotation);
				      		przeszkoda.SetActive(true);
				      		czygwiazda();
				      		if (moznaschody == true)
				      		if (Random.Range(0,2) == 1)
					       		{
						   				int i = Random.Range(1,4);
						   				if (i == 1)
								   		{
								   		   rura = (GameObject)Instantiate(dwierury, new Vector3(ktorytorbud, 29, gdzie - 1), dwierury.transform.rotation);
								   		   rura.SetActive(true);
								   		}
								   		else if (i == 2)
								   		{
								   		   rura = (GameObject)Instantiate(dwierurywys, new Vector3(ktorytorbud, 29, gdzie - 1), dwierurywys.transform.rotation);
								   		   rura.SetActive(true);
								   		}
								   		else if (i == 3)
								   		{
								   		   rura = (GameObject)Instantiate(murek, new Vector3(ktorytorbud, 29.8F, gdzie - 1), murek.transform.rotation);
								   		   rura.SetActive(true);
								   		}
						   
					   			}
				       		gdzie = gdzie + 8;
				       		poziom = 2;
				       		moznaschody = true;
				       		break;
				       	
				       	// Uses the 12 stair building with a 5-unit speed gap and sets poziom to 2
				       	// like the flat level-2 case.
				       	case 5:
				       		gdzie = gdzie + 5*(biegnie.speed/5);
				       		gdziestart = gdzie;
				       		gdzie = gdzie + 12;
				       		losujtorbud();
				       		budynek = (GameObject)Instantiate(b12wiezowiec_dlugimax, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				       		budynek.SetActive(true);
				       		losujtor();
				       		wys = 19.1F;
				       		generujhajsschodami();
				       		losujtor();
				       		losujprzeszkode();
				       		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 27.9F, gdzie + 5), wylosprzeszkod.transform.rotation);
				       		przeszkoda.SetActive(true);
				       		czygwiazdaschody12();
				       		gdzie = gdzie + 12;
				       		poziom = 2;
				       		moznaschody = false;
				       		break;
				       		
				       		
				       	// Stair piece from level 2 to level 3. One obstacle sits high on the upper
				       	// part (37.86 at gdzie + 8.76) and another lower at the middle (33.17).
				       	case 6:
				       	case 7:
				       	case 8:
				       		gdzie = gdzie + 1*(biegnie.speed/5);
				       		gdziestart = gdzie;
				       		gdzie = gdzie + 12;
				       		losujtorbud();
				       		budynek = (GameObject)Instantiate(b23wiezowiec_dlugimax, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				       		budynek.SetActive(true);
				       		losujtor();
				       		wys = 27.5F;
				       		generujhajsschodami2();
				       		losujtor();
				       		losujprzeszkode();
				       		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 37.86F, gdzie + 8.76F), wylosprzeszkod.transform.rotation);
				       		przeszkoda.SetActive(true);
				       		czygwiazdaschody23();
				       		losujtor();
				       		losujprzeszkode();
				       		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 33.17F, gdzie), wylosprzeszkod.transform.rotation);
				       		przeszkoda.SetActive(true);
				       		gdzie = gdzie + 12;
				       		poziom = 3;
				       		moznaschody = false;
				       		break;
				       		
				       		
					}
				       break;
				       
				       
				       
				       
				       
				//3. poziom drogi:
				
				case 3:
				       // From level 3: 1 to 2 drops to level 1, 3 to 4 drops to level 2, 5 to 7
				       // stays on a short level-3 roof, 8 uses the lower stair building to land on
				       // level 2, and 9 uses the upper stair building and stays at 3. Cases 8 and
				       // 9 need moznaschody.
				       if (moznaschody == true)
					      los = (byte)Random.Range(1, 10);
				      else
					      los = (byte)Random.Range(1, 8);
				      
					switch(los)
					   {
					   	case 1:
					   	case 2:
					   		// The bigger the drop, the bigger the extra gap: 7 speed units down to
					   		// level 1 here, 4 down to level 2 below.
					   		gdzie = gdzie + 7*(biegnie.speed/5);
					   		gdziestart = gdzie;
				      		gdzie = gdzie + 8;
				      		losujtorbud();
				      		budynek = (GameObject)Instantiate(b11wiezowiec_dlugi, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				      		budynek.SetActive(true);
				      		losujtor();
				      		wys = 21.1F;
				      		generujhajs();
				      		if (moznaschody == false)
				      			{
				      				losujtor();
				       				losujprzeszkode();
				      				przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 20.5F, gdzie), wylosprzeszkod.transform.rotation);
				      				przeszkoda.SetActive(true);
				       				czygwiazda();
				       			}
				      		losujtor();
				       		losujprzeszkode();
				      		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 20.5F, gdzie + 5), wylosprzeszkod.transform.rotation);
				      		przeszkoda.SetActive(true);
				      		gdzie = gdzie + 8;
				      		poziom = 1;
				      		moznaschody = true;
				      		break;
				      		
				      	case 3:
				      	case 4:
				      		gdzie = gdzie + 4*(biegnie.speed/5);
					   		gdziestart = gdzie;
				      		gdzie = gdzie + 8;
				      		losujtorbud();
				      		budynek = (GameObject)Instantiate(b22wiezowiec_dlugi, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				      		budynek.SetActive(true);
				      		losujtor();
				      		wys = 29.6F;
				      		generujhajs();
				      		losujtor();
				      		losujprzeszkode();
				      		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 28.8F, gdzie), wylosprzeszkod.transform.rotation);
				      		przeszkoda.SetActive(true);
				      		czygwiazda();
				      		gdzie = gdzie + 8;
				      		poziom = 2;
				      		moznaschody = true;
				      		break;
				      		
				      	// Short 8-unit level-3 roof with no extra gap, using the short coin row at
				      	// height 40.1.
				      	case 5:
				      	case 6:
				      	case 7:
				      		gdziestart = gdzie;
				      		gdzie = gdzie + 4;
				      		losujtorbud();
				      		budynek = (GameObject)Instantiate(b33wiezowiec, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				      		budynek.SetActive(true);
				      		losujtor();
				      		wys = 40.1F;
				      		generujhajskrotki();
				      		losujtor();
				      		losujprzeszkode();
						    przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 39.8F, gdzie), wylosprzeszkod.transform.rotation);
						    przeszkoda.SetActive(true);
						    czygwiazda();
						    gdzie = gdzie + 4;
						    poziom = 3;
						    moznaschody = true;
						    break;
						    
						  // Cases 8 and 9 repeat the stair pieces with extra gaps of 6 and 3 speed
						  // units.
						  case 8:
				       		gdzie = gdzie + 6*(biegnie.speed/5);
				       		gdziestart = gdzie;
				       		gdzie = gdzie + 12;
				       		losujtorbud();
				       		budynek = (GameObject)Instantiate(b12wiezowiec_dlugimax, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				       		budynek.SetActive(true);
				       		losujtor();
				       		wys = 19.1F;
				       		generujhajsschodami();
				       		losujtor();
				       		losujprzeszkode();
				       		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 27.9F, gdzie + 5), wylosprzeszkod.transform.rotation);
				       		przeszkoda.SetActive(true);
				       		czygwiazdaschody12();
				       		gdzie = gdzie + 12;
				       		poziom = 2;
				       		moznaschody = false;
				       		break;
				       		
				      	case 9:
				       		gdzie = gdzie + 3*(biegnie.speed/5);
				       		gdziestart = gdzie;
				       		gdzie = gdzie + 12;
				       		losujtorbud();
				       		budynek = (GameObject)Instantiate(b23wiezowiec_dlugimax, new Vector3(ktorytorbud, 0, gdzie), startowy_dom.transform.rotation);
				       		budynek.SetActive(true);
				       		losujtor();
				       		wys = 27.5F;
				       		generujhajsschodami2();
				       		losujtor();
				       		losujprzeszkode();
				       		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 37.86F, gdzie + 8.76F), wylosprzeszkod.transform.rotation);
				       		przeszkoda.SetActive(true);
				       		czygwiazdaschody23();
				       		losujtor();
				       		losujprzeszkode();
				       		przeszkoda = (GameObject)Instantiate(wylosprzeszkod, new Vector3(ktorytor + ktorytorbud, 33.17F, gdzie), wylosprzeszkod.transform.rotation);
				       		przeszkoda.SetActive(true);
				       		gdzie = gdzie + 12;
				       		poziom = 3;
				       		moznaschody = false;
				       		break;
				      		
					   }
				       break;
			}
			
		}
	}
	
	
	/// <summary>
	/// Every result of Random.Range(1, 4), which is 1, 2 or 3, maps to a lane, so ktorytor is
	/// always set to -2, 0 or 2.
	/// </summary>
	public void losujtor (){
		int i = Random.Range(1, 4);
		if (i == 1)
			ktorytor = -2;
		else if ( i == 2 )
			ktorytor = 0;
		else if ( i == 3)
			ktorytor = 2;
	}
	public void losujtorbud (){
		int i = Random.Range(1, 4);
		if (i == 1)
			ktorytorbud = -2;
		else if ( i == 2 )
			ktorytorbud = 0;
		else if ( i == 3)
			ktorytorbud = 2;
	}
	
	
	/// <summary>
	/// Lays coins one unit apart in z from gdziestart + start, with start 1 to 8. The upper bound
	/// is re-rolled from 9 to 17 on every check, so offsets up to 9 are always placed and each
	/// later one continues only if the new roll reaches it. Example: start 7 gives coins at 7, 8
	/// and 9, then at 10 only if the roll is 10 or more.
	/// </summary>
	public void generujhajs (){
		
		skadrzucac = Random.Range(1, 9);
		
		while (skadrzucac <= Random.Range(9, 18))
			{
				bonus = (GameObject)Instantiate(kasa, new Vector3(ktorytor + ktorytorbud, wys, gdziestart + skadrzucac), kasa.transform.rotation);
				bonus.SetActive(true);
				skadrzucac = skadrzucac + 1;
			}
		
	}
	
	/// <summary>
	/// Same scheme for the short roof: start 1 to 3 and a bound re-rolled from 5 to 7, so offsets
	/// up to 5 are always placed and 7 is the farthest.
	/// </summary>
	public void generujhajskrotki (){
		
		skadrzucac = Random.Range(1, 4);
		
		while (skadrzucac <= Random.Range(5, 8))
			{
				bonus = (GameObject)Instantiate(kasa, new Vector3(ktorytor + ktorytorbud, wys, gdziestart + skadrzucac), kasa.transform.rotation);
				bonus.SetActive(true);
				skadrzucac = skadrzucac + 1;
			}
		
	}
	
	/// <summary>
	/// Coins climb 0.6 in height per unit of z to follow the lower stairs; with wys 19.1, offset 10
	/// sits at 25.1. The bound is re-rolled from 9 to 23, so offsets up to 9 always appear.
	/// </summary>
	public void generujhajsschodami (){
		
		skadrzucac = Random.Range(1, 9);
		
		while (skadrzucac <= Random.Range(9, 24))
			{
				bonus = (GameObject)Instantiate(kasa, new Vector3(ktorytor + ktorytorbud, wys + skadrzucac*0.6F, gdziestart + skadrzucac), kasa.transform.rotation);
				bonus.SetActive(true);
				skadrzucac = skadrzucac + 1;
			}
		
	}
	
	/// <summary>
	/// Same as the lower stair row but with a slope of 0.53; with wys 27.5, offset 10 sits at 32.8.
	/// </summary>
	public void generujhajsschodami2 (){
		
		skadrzucac = Random.Range(1, 9);
		
		while (skadrzucac <= Random.Range(9, 24))
			{
				bonus = (GameObject)Instantiate(kasa, new Vector3(ktorytor + ktorytorbud, wys + skadrzucac*0.53F, gdziestart + skadrzucac), kasa.transform.rotation);
				bonus.SetActive(true);
				skadrzucac = skadrzucac + 1;
			}
		
	}
	/// <summary>
	/// A star appears when Random.Range(0, 6) gives 1, which is one chance in six. It uses the
	/// current ktorytor lane 4 units before gdzie.
	/// </summary>
	public void czygwiazda(){
		
		if (Random.Range(0,6) == 1)
			{
				bonus = (GameObject)Instantiate(star, new Vector3(ktorytor + ktorytorbud, wys + 0.3F, gdzie - 4), startowy_dom.transform.rotation);
				bonus.SetActive(true);
			}
			
		// Re-rolls the lane so a power-up does not share the star's lane by default; this also
		// changes ktorytor for any later spawn in the same piece.
		losujtor();
		
		// Random.Range(1, 3) gives 1 or 2, so a power-up appears half the time. The three kinds
		// are equally likely and go 6 units before gdzie at slightly different heights.
		if (Random.Range(1,3) == 1)
			{
				int i = Random.Range(1, 4);
				if (i == 1)
					bonus = (GameObject)Instantiate(megajump, new Vector3(ktorytor + ktorytorbud, wys + 0.7F, gdzie - 6), startowy_dom.transform.rotation);
				else if (i == 2)
					bonus = (GameObject)Instantiate(dublejump, new Vector3(ktorytor + ktorytorbud, wys + 0.1F, gdzie - 6), startowy_dom.transform.rotation);
				else if (i == 3)
					 bonus = (GameObject)Instantiate(jetpack, new Vector3(ktorytor + ktorytorbud, wys, gdzie - 6), startowy_dom.transform.rotation);
					
				bonus.SetActive(true);
			}
			
		}
		
		/// <summary>
		/// A star appears over the upper stairs with a one-in-seven chance (0 to 6 equal to 1), at
		/// wys + 8.5 and 3.5 units past the middle.
		/// </summary>
		public void czygwiazdaschody23(){
		
		if (Random.Range(0,7) == 1)
			{
				bonus = (GameObject)Instantiate(star, new Vector3(ktorytor + ktorytorbud, wys + 8.5F, gdzie + 3.5F), startowy_dom.transform.rotation);
				bonus.SetActive(true);
			}
		}
			
		/// <summary>
		/// Same one-in-seven star roll for the lower stairs, placed 9.4 above wys.
		/// </summary>
		public void czygwiazdaschody12(){
		
		if (Random.Range(0,7) == 1)
			{
				bonus = (GameObject)Instantiate(star, new Vector3(ktorytor + ktorytorbud, wys + 9.4F, gdzie + 3.5F), startowy_dom.transform.rotation);
				bonus.SetActive(true);
			}
		}
		
		/// <summary>
		/// Picks one of six obstacle prefabs with equal chance into wylosprzeszkod, which the
		/// caller then instantiates; values 1 to 6 each map to a prefab, so it is always replaced.
		/// </summary>
		public void losujprzeszkode (){
		
		int i = Random.Range(1, 7);
		if (i == 1)
			wylosprzeszkod = komin;
		else if (i == 2)
			wylosprzeszkod = satelita;
		else if (i == 3)
			wylosprzeszkod = antena;
		else if (i == 4)
			wylosprzeszkod = klima;
		else if (i == 5)
			wylosprzeszkod = wentylacja;
		else if (i == 6)
			wylosprzeszkod = wielka_antena;
		}
		
}
