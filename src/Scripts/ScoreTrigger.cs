/*
 * Ends a run when this object touches a collider named Terrain1, Terrain2 or Terrain3. It freezes
 * play and shows exit and restart without resume. If the distance beats the old best for the
 * chosen track, it saves the distance as the new best. The three branches are identical. Best
 * scores come from ileri's static copies, which ileri reloads from PlayerPrefs every frame, so a
 * saved record is picked up on the next Update.
 */
using UnityEngine;

public class ScoreTrigger : MonoBehaviour {
public int bestgrass ;
public int beststone ;
public int bestsnow;
public int bestsand ;
public int nowscore;
public int sahtedeger ;
public int nerde ;

	// Use this for initialization
	void Start () {

}

// Update is called once per frame
void Update () {
	
}

 void OnTriggerEnter(Collider nesne)
 {
 
 if (nesne.collider.name == "Terrain1")
 {
 pause.goster = 1;
Time.timeScale = 0 ;
	// Time.timeScale alone would not stop the bike, since ileri moves it by a fixed step per
	// Update, so Speed is zeroed too.
	ileri.Speed =0 ;
	MenuPage.MenuState = 1 ;
	// 0 keeps resume hidden, unlike the pause button, so a crashed run can only be restarted or
	// quit.
	devam.gosterdevam =0;
	exit.gosterexit = 1 ;
	restart.gosterrestart = 1;
	
	 bestgrass = ileri.bestscoregrass;
	 beststone = ileri.bestscorestone;
	 bestsnow = ileri.bestscoresnow;
	bestsand = ileri.bestscoresand;
	 nowscore = ileri.distance;
	 nerde= yersec.degerpaylas;
	
 // nerde is the track chosen in yersec: 1 grass, 2 stone, 3 snow, 4 sand; e.g. track 2 with
 // distance 140 and a stored 120 writes beststone = 140.
 if(nerde == 1)
 {
	 if(nowscore > bestgrass)
	 {
	 PlayerPrefs.SetInt("bestgrass",nowscore);
	 }
  }
  
 if(nerde == 2)
 {
 	 if(nowscore > beststone)
 	 {
	 PlayerPrefs.SetInt("beststone",nowscore);
	 }
  }

  if(nerde == 3)
 {
	 if(nowscore > bestsnow)
	 {
	 PlayerPrefs.SetInt("bestsnow",nowscore);
	 }
  }
  
   if(nerde == 4)
 {
	 if(nowscore > bestsand)
	 {
	 PlayerPrefs.SetInt("bestsand",nowscore);
	 }
  }
  
  }
  
  if (nesne.collider.name == "Terrain2")
 {
	pause.goster = 1;
	Time.timeScale = 0 ;
	ileri.Speed =0 ;
	MenuPage.MenuState = 1 ;
	devam.gosterdevam =0;
	exit.gosterexit = 1 ;
	restart.gosterrestart = 1;
	
	
	 bestgrass = ileri.bestscoregrass;
	beststone = ileri.bestscorestone;
	bestsnow = ileri.bestscoresnow;
	bestsand = ileri.bestscoresand;
	 nowscore = ileri.distance;
	 nerde= yersec.degerpaylas;
	
 if(nerde == 1)
 {
	 if(nowscore > bestgrass)
	 {
	 PlayerPrefs.SetInt("bestgrass",nowscore);
	 }
  }
  
 if(nerde == 2)
 {
 	 if(nowscore > beststone)
 	 {
	 PlayerPrefs.SetInt("beststone",nowscore);
	 }
  }

  if(nerde == 3)
 {
	 if(nowscore > bestsnow)
	 {
	 PlayerPrefs.SetInt("bestsnow",nowscore);
	 }
  }

   if(nerde == 4)
 {
	 if(nowscore > bestsand)
	 {
	 PlayerPrefs.SetInt("bestsand",nowscore);
	 }
  }
 }
 
 if (nesne.collider.name == "Terrain3")
 {
 pause.goster = 1;
Time.timeScale = 0 ;
	ileri.Speed =0 ;
	MenuPage.MenuState = 1 ;
	devam.gosterdevam =0;
	exit.gosterexit = 1 ;
	restart.gosterrestart = 1;
	 
	 bestgrass = ileri.bestscoregrass;
	beststone = ileri.bestscorestone;
	bestsnow = ileri.bestscoresnow;
	bestsand = ileri.bestscoresand;
	 nowscore = ileri.distance;
	 nerde= yersec.degerpaylas;
	 
 if(nerde == 1)
 {
	 if(nowscore > bestgrass)
	 {
	 PlayerPrefs.SetInt("bestgrass",nowscore);
	 }
  }
  
 if(nerde == 2)
 {
 	 if(nowscore > beststone)
 	 {
	 PlayerPrefs.SetInt("beststone",nowscore);
	 }
  }

  if(nerde == 3)
 {
	 if(nowscore > bestsnow)
	 {
	 PlayerPrefs.SetInt("bestsnow",nowscore);
	 }
  }
  
   if(nerde == 4)
 {
	 if(nowscore > bestsand)
	 {
	 PlayerPrefs.SetInt("bestsand",nowscore);
	 }
  }
 }  
 
 }
}
