using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hides the item button once its count text reads exactly "0".
/// </summary>
public class 다쓰면버튼끄는스크립트 : MonoBehaviour
{
    public GameObject 비활성화할버튼;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The script sits on the count text itself, so the button can be hidden while the label
        // stays.
        if (gameObject.GetComponent<Text>().text.Equals("0"))
        {
            비활성화할버튼.SetActive(false); // 해당 버튼 비활성화
        }
    }
}
