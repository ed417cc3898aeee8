/*
 * Handles the match button. Each press takes one match from the count shown in a Text, spawns a
 * copy of the light prefab above the character, and lowers the fear value by 5. All of these
 * values live only as Text strings.
 */
using UnityEngine;
using UnityEngine.UI;

public class 성냥버튼스크립트 : MonoBehaviour
{
    public GameObject 성냥떨구는케릭터;
    public GameObject 성냥떨구기효과용빛;
    public GameObject 남은성냥의수텍스트;
    public GameObject 공포수치텍스트;
    public GameObject 상태메세지;
    private int 남은성냥의수;
    private int 공포수치;
    private float X좌표;
    private float Z좌표;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 성냥버튼눌림()
    {
        남은성냥의수 = int.Parse(남은성냥의수텍스트.GetComponent<Text>().text);

        남은성냥의수--;
        남은성냥의수텍스트.GetComponent<Text>().text = 남은성냥의수.ToString();

        X좌표 = 성냥떨구는케릭터.GetComponent<Transform>().position.x;
        Z좌표 = 성냥떨구는케릭터.GetComponent<Transform>().position.z;

        // The height is fixed at 3.5 whatever the character's y is, and the rotation is the
        // prefab's own.
        Instantiate(성냥떨구기효과용빛, new Vector3(X좌표, 3.5f, Z좌표), 성냥떨구기효과용빛.transform.rotation);

        공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text) - 5;

        공포수치텍스트.GetComponent<Text>().text = 공포수치.ToString();
    }

}
