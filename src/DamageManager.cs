using UnityEngine;
using UnityEngine.UI;

public class DamageManager : MonoBehaviour {

	public GameObject healthbar; // Public variables
	public GameObject gameplayscript;

	public float healthval = 1.0f; // Starting amount of HP
	public bool chick;
	public bool fish;
    public bool cow;
    public bool elephant;
    public bool horse;



    void Start () { // Use this for initialization
		healthbar.GetComponent<Image>().fillAmount = healthval; // Set the healthbar to full if healthval = 1
	}

	void OnTriggerEnter (Collider other){
		// Parking zones, animals and objects named "COW" cost no health and play no sound.
		if(other.gameObject.tag != "parking" && other.gameObject.tag != "animal" && other.gameObject.name != "COW"){
            Debug.Log("GameObject is : " + other.gameObject.tag);
			// Health lives in the bar's fillAmount; healthval only sets the starting value.
			healthbar.GetComponent<Image>().fillAmount -= 0.2f; // The health bar depletes after a collision
			GameObject.Find("Crash").GetComponent<AudioSource>().Play();

			if(chick)
				GameObject.Find("Chick").GetComponent<AudioSource>().Play();

			if(cow)
				GameObject.Find("Cow").GetComponent<AudioSource>().Play();

			if(elephant)
				GameObject.Find("Elephant").GetComponent<AudioSource>().Play();


			// Image clamps fillAmount to 0..1, so once the bar is empty, every further hit sends
			// the fail message again.
			if (healthbar.GetComponent<Image>().fillAmount < 0.001f) // If character health reaches 0 (within rounding)
				gameplayscript.SendMessage ("level_fail_dailoug");


		}
	}
}
