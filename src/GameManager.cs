/*
 * Exposes the last awakened instance statically with the current level.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public int i_CurrentLevel;

    private void Awake()
    {
        Instance = this;
    }
}
