// Example start doing Unity's part: builds the panels, calls each script's Start, and clicks the buttons typed one a line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Only the panel named panelstart starts active. Each panel is stored in the public menuController
/// field whose name matches it, so a field name that differs makes GetField return null and
/// SetValue throw.
/// </summary>
public static class Host
{
    public static void Main()
    {
        var menu = new menuController();
        var panels = new[] { "panelstart", "panelMenu", "panel1", "panel2", "panel3", "panel4", "panel5" }
            .Select(name => new GameObject(name)).ToArray();
        foreach (var panel in panels)
        {
            panel.SetActive(panel.name == "panelstart");
            typeof(menuController).GetField(panel.name).SetValue(menu, panel);
        }
        MonoBehaviour[] scripts = { menu, new AdManager() };
        foreach (var script in scripts)
            script.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

        // DeclaredOnly stops inherited members such as Invoke or IsInvoking from being clicked.
        // With Type.EmptyTypes below, only public parameterless methods count, and menu is
        // searched before AdManager.
        const BindingFlags button = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        string name;
        while ((name = Console.ReadLine()) != null)
        {
            var click = scripts.Select(s => (script: s, method: s.GetType().GetMethod(name, button, Type.EmptyTypes)))
                .FirstOrDefault(c => c.method != null);
            if (click.method == null)
            {
                Console.WriteLine($"No button {name}");
                continue;
            }
            click.method.Invoke(click.script, null);
            // Active panels are listed in array order.
            Console.WriteLine("On screen: " + string.Join(" ", panels.Where(p => p.activeSelf).Select(p => p.name)));
        }
    }
}
