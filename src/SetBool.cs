/*
 * Each time its animator state is entered, sets the named animator bool to the configured value.
 */
using UnityEngine;

public class SetBool : StateMachineBehaviour
{
    [SerializeField]
    private string          m_BoolName = "";
    [SerializeField]
    private bool            m_SetTo;

    public override void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
    {
        animator.SetBool( m_BoolName, m_SetTo );
    }
}
