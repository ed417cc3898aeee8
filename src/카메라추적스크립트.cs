using UnityEngine;

public class 카메라추적스크립트 : MonoBehaviour
{
    public float 추적대상과의거리 = 7f;
    public float 카메라높이 = 5f;
    public Transform 추적할오브젝트;

    private Transform 카메라위치;

    // Start is called before the first frame update
    void Start()
    {
        카메라위치 = GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        // Fixed world-space offset, by default 7 back along -Z and 5 up, whatever the target's
        // rotation.
        카메라위치.position = 추적할오브젝트.position - 1f * Vector3.forward * 추적대상과의거리 + Vector3.up * 카메라높이;

        카메라위치.LookAt(추적할오브젝트);
    }
}
