using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Holding the button moves the character backward every frame, and releasing it stops the
/// movement.
/// </summary>
public class 뒤로가는버튼스크립트 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    public GameObject 움직일케릭터;

    /// <summary>
    /// The step is per frame, not per second, so speed changes with frame rate. At 60 fps this is 3
    /// units per second.
    /// </summary>
    private float 케릭터뒤로가는속도 = -0.05f;

    /// <summary>
    /// The pressed colour is RGB (255,115,115) scaled into Unity's 0 to 1 range.
    /// </summary>
    private Color 눌렸을때색깔 = new Color(1f, 115f / 255f, 115f / 255); // 현재 색상 값은 1, 115, 115 0~1로 맞추려면 255로 나눠줘야 가능함 이미지는 1,1,1가능 현재값 적용하려면 Color(1,한번나눈값,한번나눈값) 요렇게 해주어야함. 

    private Color 손땠을때색깔 = new Color(63f / 255, 63f / 255, 63f / 255);

    private bool 버튼이눌리는지확인하는값;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (버튼이눌리는지확인하는값)
        {
            움직일케릭터.transform.Translate(new Vector3(0, 0, 케릭터뒤로가는속도));
            GetComponent<Image>().color = 눌렸을때색깔;
        }

        else
        {
            // A zero translate does nothing; stopping comes from the flag alone.
            움직일케릭터.transform.Translate(Vector3.zero);
            GetComponent<Image>().color = 손땠을때색깔;
        }
    }

    public void OnPointerDown(PointerEventData eventData) // 손가락으로 마우스를 눌렀을때
    {
        // The animator bool must match a parameter named exactly "뒤로걷기".
        움직일케릭터.GetComponent<Animator>().SetBool("뒤로걷기", true);
        버튼이눌리는지확인하는값 = true;
    }
    public void OnPointerUp(PointerEventData eventData) // 손가락으로 마우스를 눌렀다가 뗄때
    {
        움직일케릭터.GetComponent<Animator>().SetBool("뒤로걷기", false);
        버튼이눌리는지확인하는값 = false;
    }

}
