/*
 * Adds matches when the player enters. It plays a sound, shows a message and the match button,
 * grows the match-count label by 늘어날성냥의수, then removes the pickup.
 */
using UnityEngine;
using UnityEngine.UI;

public class 성냥스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 성냥버튼;
    public GameObject 남은성냥의수텍스트;
    public GameObject 상태메세지;

    /// <summary>
    /// Amount added per pickup; the message text states 10 on its own, so changing this value does
    /// not change what the message says.
    /// </summary>
    int 늘어날성냥의수 = 10;
    int 남은성냥의수;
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
            상태메세지.GetComponent<Text>().text = "운좋게 성냥 10개를 주웠다..";
            성냥버튼.SetActive(true);

            // Label value plus the amount; for example, 0 + 10 gives 10.
            남은성냥의수 = int.Parse(남은성냥의수텍스트.GetComponent<Text>().text) + 늘어날성냥의수;
            남은성냥의수텍스트.GetComponent<Text>().text = 남은성냥의수.ToString();

            Destroy(gameObject);
        }
    }
}
