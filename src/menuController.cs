/*
 * Switches between UI panels by toggling which GameObjects are active, with panelMenu as the hub:
 * menustart leaves the start panel for the hub, each menuN hides the hub and opens one panel, and
 * backBt returns to the hub.
 */
using UnityEngine;

public class menuController : MonoBehaviour
{
    //start
    public GameObject panelMenu;
    public GameObject panelstart;

    //character menu
    public GameObject panel1;
    public GameObject panel2;
    public GameObject panel3;
    public GameObject panel4;
    public GameObject panel5;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void menustart()
    {
        panelstart.SetActive(false);
        panelMenu.SetActive(true);
    }

    /// <summary>
    /// Only the hub is hidden here, so any other open numbered panel stays visible; these assume
    /// they are called from the hub.
    /// </summary>
    public void menu1()
    {
        panelMenu.SetActive(false);
        panel1.SetActive(true);
    }

    public void menu2()
    {
        panelMenu.SetActive(false);
        panel2.SetActive(true);
    }

    public void menu3()
    {
        panelMenu.SetActive(false);
        panel3.SetActive(true);
    }

    public void menu4()
    {
        panelMenu.SetActive(false);
        panel4.SetActive(true);
    }

    public void menu5()
    {
        panelMenu.SetActive(false);
        panel5.SetActive(true);
    }



    /// <summary>
    /// Hides every panel, including the start panel, so it returns to the hub whichever panel is
    /// open.
    /// </summary>
    public void backBt()
    {
        panelstart.SetActive(false);
        panel1.SetActive(false);
        panel2.SetActive(false);
        panel3.SetActive(false);
        panel4.SetActive(false);
        panel5.SetActive(false);
        panelMenu.SetActive(true);
    }

}
