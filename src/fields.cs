using UnityEngine;
using UnityEngine.UI;

// The scripts' inspector fields; block is static, as other scripts set it.
public partial class anima
{
    public static bool block;
    public float speed;
    public int state, k;
    public GameObject panel;
    public bool checkblock;
}

public partial class finger
{
    public static bool block;
    public GameObject a;
}

public partial class test
{
    public static bool block;
    public bool pidor;
    public GameObject panel, gay;
    public Text text;
}

public partial class reset
{
    public GameObject panel;
}
