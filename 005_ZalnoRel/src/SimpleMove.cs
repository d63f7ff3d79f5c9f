/*
 * Moves a CharacterController from the Horizontal and Vertical input axes, relative to myCamera's
 * facing. It turns to face the move direction, falls under gravity when useGravity is set and it
 * is airborne, and feeds the move size to the child Animator's Move parameter. While an instance
 * exists, later copies remove themselves.
 */
using UnityEngine;

public class SimpleMove : MonoBehaviour
{
    public float speed = 6.0f;
    CharacterController controller;
    Animator animator;
    public bool useGravity;
    #region 碰撞;
    public static SimpleMove Instance { get; set; }

    private void Awake()
    {
        if (Instance)
        {
            Destroy(this);
            return;
        }
        Instance = this;
    }
    #endregion
    public Transform myCamera;
    float hor;
    float ver;
    Vector3 dir;

    void Start()
    {
        controller = GetComponent<CharacterController>();
        animator = GetComponentInChildren<Animator>();
    }

    public Vector2 moveDirection { get; set; }

    void Update()
    {
        hor = Input.GetAxis("Horizontal");
        ver = Input.GetAxis("Vertical");
        if (!myCamera)
            return;
        if (hor != 0 || ver != 0)
        {
            dir = myCamera.TransformDirection(new Vector3(hor, 0, ver));
            dir.y = 0;
            transform.forward = dir == Vector3.zero ? transform.forward : dir.normalized;
            controller.Move(transform.forward * speed * Time.deltaTime);
        }
        else
        {
            // With no input, the direction eases toward zero by a factor of 10 times the frame
            // time, so Move fades out instead of snapping.
            dir = Vector3.Lerp(dir, Vector3.zero, 10 * Time.deltaTime);
        }

        animator.SetFloat("Move", dir.magnitude);
        if (useGravity && !controller.isGrounded)
        {
            controller.Move(Physics.gravity * Time.deltaTime);
        }

        moveDirection = Vector2.zero;
    }
}
