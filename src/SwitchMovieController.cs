/*
 * Component with no fields or behaviour; only its presence can matter.
 */
using UnityEngine;

public class SwitchMovieController : MonoBehaviour
{
}
