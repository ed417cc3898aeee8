using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Mirror of the right-turn button; it negates the speed to rotate counter-clockwise about Y.
/// </summary>
public class 왼쪽으로도는버튼스크립트 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    public GameObject 회전할케릭터;

    /// <summary>
    /// Degrees per frame, so it is frame-rate dependent. At 60 fps this is 240 degrees per second.
    /// </summary>
    private float 회전속도 = 4f;

    private Color 눌렸을때색깔 = new Color(1f, 115f/255f, 115f / 255); // 현재 색상 값은 1, 115, 115 0~1로 맞추려면 255로 나눠줘야 가능함 이미지는 1,1,1가능 현재값 적용하려면 Color(1,한번나눈값,한번나눈값) 요렇게 해주어야함. 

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
            회전할케릭터.transform.Rotate(new Vector3(0, -회전속도, 0));
            GetComponent<Image>().color = 눌렸을때색깔;
        }

        else
        {
            // Only the colour resets; rotation stops because the flag is false.
            GetComponent<Image>().color = 손땠을때색깔;
        }
    }

    /// <summary>
    /// The flag stays true until pointer up, so holding the button keeps turning.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData) // 손가락으로 마우스를 눌렀을때
    {
        버튼이눌리는지확인하는값 = true;
    }
    public void OnPointerUp(PointerEventData eventData) // 손가락으로 마우스를 눌렀다가 뗄때
    {
        버튼이눌리는지확인하는값 = false;
    }
}
