/*
 * Picking up the flashlight makes its UI appear: the button, battery caption, bar and value label
 * are activated, then the pickup is removed. It changes no count, so the battery value shown is
 * whatever that label already held.
 */
using UnityEngine;
using UnityEngine.UI;

public class 손전등스크립트 : MonoBehaviour
{
    public GameObject 상태메세지;
    public GameObject 아이템줍는소리;

    public GameObject 베터리글자텍스트;
    public GameObject 베터리바;
    public GameObject 베터리수치텍스트;
    public GameObject 손전등버튼;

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
            상태메세지.GetComponent<Text>().text = "손전등을 주웠다. 아껴쓰자.";
            손전등버튼.SetActive(true);

            베터리글자텍스트.SetActive(true);
            베터리바.SetActive(true);
            베터리수치텍스트.SetActive(true);

            Destroy(gameObject);
        }
    }
}
