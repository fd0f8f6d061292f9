// Part de la scène : relie GameManager, appelle Start, puis chaque argument est un clic.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Runs a GameManager outside Unity: its private fields are filled by reflection, Start is invoked,
// then each command-line argument is replayed as a click or a typed word, printing word, score and
// sprite name after each.
var jeu = new GameManager();
var txtMot = new Text();
var txtPointage = new Text();
var champMot = new InputField();
var sRenderer = new SpriteRenderer();
var prive = BindingFlags.NonPublic | BindingFlags.Instance;
var clics = new Dictionary<string, System.Action> { ["?"] = jeu.Reveler, [">"] = jeu.ProchainMot, ["!"] = jeu.Recommencer };
for (char lettre = 'A'; lettre <= 'Z'; lettre++)
{
    var touche = new Button { name = lettre.ToString() };
    // Each lambda captures its own Button, so a letter whose button was disabled does nothing when
    // replayed.
    clics[touche.name] = () => { if (touche.interactable) jeu.CliquerLettre(touche); };
}

// A misspelled field name makes GetField return null and this line throw.
void Lier(string champ, object valeur) => typeof(GameManager).GetField(champ, prive).SetValue(jeu, valeur);
void Afficher() => System.Console.WriteLine($"{txtMot.text} {txtPointage.text} {sRenderer.sprite.name}");

Lier("_txtMot", txtMot);
Lier("_txtPointage", txtPointage);
Lier("_champMot", champMot);
Lier("_sRendererPendu", sRenderer);
Lier("_spritesPendu", Enumerable.Range(0, 6).Select(i => new Sprite { name = "panda" + i }).ToArray());
Lier("_btProchainMot", new Button());
Lier("_sonClic", new AudioClip { name = "clic" });
// Start runs only after every field is linked.
typeof(GameManager).GetMethod("Start", prive).Invoke(jeu, null);
Afficher();

foreach (string clic in args)
{
    champMot.text = clic;
    // The text is set first so Verifier can read it: "b" clicks B, "chat" goes to Verifier.
    clics.GetValueOrDefault(clic.ToUpper(), jeu.Verifier)();
    Afficher();
}
