using UnityEngine;
using UnityEngine.UI;

public class 가로등빛스크립트 : MonoBehaviour
{
    public GameObject 가로등깨지는소리;
    public GameObject 공포수치텍스트;

    int 가로등깨지는프레임증가;
    int 공포수치;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Lowers fear by 1 every 10 frames and breaks itself at frame 1200. That gives 120 points
        // of relief before it is destroyed.
        가로등깨지는프레임증가 += 1;
        공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text);

        if(가로등깨지는프레임증가 % 10 == 0)
        {
            공포수치 -= 1;
            공포수치텍스트.GetComponent<Text>().text = 공포수치.ToString();
        }

        if(가로등깨지는프레임증가 % 1200 == 0)
        {
            가로등깨지는소리.GetComponent<AudioSource>().Play();
            Destroy(gameObject);
        }
    }
}
