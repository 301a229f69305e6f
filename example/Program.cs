// Does the engine's part for the scene MitlenatchIsland: builds it, then runs one frame for each
// line of standard input and prints the objects whose state changed.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

var messages = new Dictionary<string, string>
{
    ["click"] = "whenClicked",
    ["enter"] = "OnTriggerEnter",
    ["stay"] = "OnTriggerStay",
    ["exit"] = "OnTriggerExit"
};
SceneManager.Register("MitlenatchIsland", MitlenatchIsland.Build);
MitlenatchIsland.Build();
var states = States();
string line;
while ((line = Console.ReadLine()) != null)
{
    // A command word takes the names that follow it; every other word is a key held.
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var count = words.Length == 0 ? 0 : words[0] switch
    {
        "click" or "show" or "hide" => 1,
        "enter" or "stay" or "exit" => 2,
        _ => 0
    };
    var found = words.Skip(1).Take(count).Select(Find).ToArray();
    var command = count == 0 || found.Length < count || found.Contains(null) ? null : words[0];
    if (command == "show" || command == "hide")
    {
        found[0].SetActive(command == "show");
    }
    Engine.Frame(words.Skip(count == 0 ? 0 : count + 1), () =>
    {
        if (command != null && messages.TryGetValue(command, out var message))
        {
            found[0].SendMessage(message, count == 2 ? found[1].GetComponent<Collider>() : null);
        }
    });
    var now = States();
    foreach (var state in now.Where(s => !states.TryGetValue(s.Key, out var before) || before != s.Value))
    {
        Console.WriteLine(state.Key + " " + state.Value);
    }
    states = now;
    if (Application.quitAsked)
    {
        Console.WriteLine("quit");
        break;
    }
}

GameObject Find(string name)
{
    var found = Engine.objects.FirstOrDefault(o => o.name == name);
    if (found == null)
    {
        Console.WriteLine("no object " + name);
    }
    return found;
}

Dictionary<string, string> States()
{
    return Engine.objects.ToDictionary(o => o.name, o => (o.activeInHierarchy ? "on " : "off ") + o.transform.position);
}
