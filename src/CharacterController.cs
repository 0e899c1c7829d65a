/*
 * Moves the character sideways with horizontal input, adds a point each time it enters a trigger
 * tagged "gecis", and ends the run on any collision. Start resets the score, sets up the panels
 * and shows the best score stored in PlayerPrefs. The collision handler freezes time, swaps the
 * game panel for the death panel and saves a new best score.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CharacterController : MonoBehaviour {
    public float speed = 1;
    public Text skorObje;
    public Text sonucSkor;
    public Text bestSkor;
    public GameObject oyunPaneli;
    public GameObject olumPaneli;
    public GameObject carpmaObj;
    public GameObject pause;
    public GameObject play;
    public GameObject karakter;


    AudioSource wingEffect;
    public AudioClip[] sesler;


    // Use this for initialization
    void Start () {
        carpti = false;
        karakter.SetActive(true);
        // The cached source is only used to stop the sound on collision; scoring looks it up again
        // with GetComponent.
        wingEffect =  GetComponent<AudioSource>();
       
        carpmaObj.SetActive(false);

        oyunPaneli.SetActive(true);
        pause.SetActive(true);
        play.SetActive(false);
        olumPaneli.SetActive(false);

        skor = 0;

        bestSkor.text = PlayerPrefs.GetInt("BestSkor", 0).ToString();

        


    }


    // Update is called once per frame
    void Update () {
        float x = Input.GetAxisRaw("Horizontal");     

        // The public speed field is not used here: a raw axis of 1 at 60 fps moves 3 × 1/60 = 0.05
        // units per frame.
        transform.Translate(new Vector2(x * Time.deltaTime * 3, 0));
    }

    public int skor;
    public bool carpti;
    private void OnCollisionEnter2D(Collision2D coll)
    {
        // With timeScale at 0, Time.deltaTime also reads 0, so the upward translate that follows
        // moves nothing.
        Time.timeScale = 0;
        carpti = true;
        karakter.SetActive(false);
        karakter.transform.Translate(Vector2.up * 7 * Time.deltaTime);
        carpmaObj.SetActive(true);
        wingEffect.Stop();
        oyunPaneli.SetActive(false);
        olumPaneli.SetActive(true);

        // Only a strictly higher score replaces the stored best and turns both score texts yellow.
        if (skor > PlayerPrefs.GetInt("BestSkor", 0))
        {
            PlayerPrefs.SetInt("BestSkor", skor);
            bestSkor.text = skor.ToString();
            sonucSkor.color = Color.yellow;
            bestSkor.color = Color.yellow;
        }

    }

    private void OnTriggerEnter2D(Collider2D obje)
    {
        if (obje.gameObject.tag == "gecis")
        {
            // sesler needs at least two clips, since index 1 is played on every pass.
            GetComponent<AudioSource>().PlayOneShot(sesler[1]);
            skor++;
            skorObje.text = skor.ToString();
            sonucSkor.text = skor.ToString();
        }
       

    }
}
