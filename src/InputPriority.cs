/*
 * Orders input priority levels; values rise from Low (0) to VeryHigh (3).
 */
using UnityEngine;

public enum InputPriority
{
    Low,
    Normal,
    High,
    VeryHigh
}
