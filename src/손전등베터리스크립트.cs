/*
 * Turns a battery pickup into +2 on the battery-count label after the player enters, reveals the
 * battery button, then removes itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class 손전등베터리스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 손전등베터리버튼;
    public GameObject 남은손전등베터리의수텍스트;
    public GameObject 상태메세지;

    int 남은손전등베터리의수;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider 충돌체)
    {
        if (충돌체.tag == "Player")
        {
            아이템줍는소리.GetComponent<AudioSource>().Play();
            상태메세지.GetComponent<Text>().text = "손전등 베터리를 주웠다. 손전등이 있어야 쓸 수 있다.";
            손전등베터리버튼.SetActive(true);

            // Adds 2 to whatever the label holds, so 1 becomes 3. A non-integer label makes
            // int.Parse throw after the sound and message have already played.
            남은손전등베터리의수 = int.Parse(남은손전등베터리의수텍스트.GetComponent<Text>().text) + 2;
            남은손전등베터리의수텍스트.GetComponent<Text>().text = 남은손전등베터리의수.ToString();

            Destroy(gameObject);
        }
    }
}
