using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One-shot trigger that starts the chase by enabling the enemy object.
/// </summary>
public class 적추적시작스크립트 : MonoBehaviour
{
    public GameObject 활성화시킬적;
    public GameObject 적추적시작알림소리;
    public GameObject 상태메세지;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter(Collider 충돌체) 
    {
        if (충돌체.tag == "Player") 
        {
            상태메세지.GetComponent<Text>().text = "본능적으로 알 수 있다. 무언가 나를 추적하기 시작했다.";

            적추적시작알림소리.GetComponent<AudioSource>().Play();

            // The enemy should start inactive in the scene, or this has no visible effect.
            활성화시킬적.SetActive(true);

            // Removing the trigger stops the sound and message from repeating on re-entry.
            Destroy(this.gameObject); 
        }
    }
}
