/*
 * Makes an enemy chase the Player-tagged object with a NavMeshAgent and loads scene 3 when the
 * player touches it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.AI;

public class 첫번째적스크립트 : MonoBehaviour
{
    GameObject 추적대상;
    NavMeshAgent nav;
    public float 첫번째적이동속도;

    /// <summary>
    /// Speed is copied to the agent only here, so later changes to 첫번째적이동속도 don't reach it.
    /// </summary>
    void Awake()
    {
        추적대상 = GameObject.FindGameObjectWithTag("Player");
        nav = GetComponent<NavMeshAgent>();
        nav.speed = 첫번째적이동속도;
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // The destination is set again every frame so the agent follows a target that keeps
        // moving.
        nav.SetDestination(추적대상.transform.position);
    }

    private void OnTriggerEnter(Collider 충돌체)
    {
        if(충돌체.tag == "Player")
        {
            SceneManager.LoadScene(3);
        }
    }
}
