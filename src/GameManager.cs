using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Game controller meant to be wired in the Inspector: the score and word texts, word field, words,
/// panda sprites, renderer, next-word button and click sound are all assigned there.
/// </summary>
public class GameManager : MonoBehaviour
{
    [Header("Champs de texte")]
    [SerializeField]
    private Text _txtPointage;

    [SerializeField]
    private Text _txtMot;

    [SerializeField]
    private InputField _champMot;

    [Header("Mots à trouver")]
    [SerializeField]
    private string[] _mots = { "PANDA", "BAMBOU", "FEUILLE" };

    [Header("Sprites du panda")]
    [SerializeField]
    private Sprite[] _spritesPendu;

    [Header("SpriteRenderer du panda")]
    [SerializeField]
    private SpriteRenderer _sRendererPendu;

    [Header("Boutons")]
    [SerializeField]
    private Button _btProchainMot;

    [Header("Sons")]
    [SerializeField]
    private AudioClip _sonClic;

    /// <summary>
    /// Maximum number of tries for one word.
    /// </summary>
    private const int _ESSAIS_MAX = 5;

    private int _pointage;

    private int _indexMot;
    private string _mot;
    private string _lettresEssayees;
    private int _erreurs;
    private List<Button> _boutonsCliques = new();

    // Trouvé, perdu ou révélé, le mot est fini
    private bool MotFini => _mot.All(_lettresEssayees.Contains);

    // Start is called before the first frame update
    private void Start()
    {
        // Début du jeu
        CommencerJeu();
    }

    /// <summary>
    /// Méthode pour réinitialiser et démarrer le jeu.
    /// </summary>
    private void CommencerJeu()
    {
        Debug.Log("Le jeu commence");
        _pointage = 0;
        ProchainMot();
    }

    /// <summary>
    /// Méthode appelée lorsque le bouton de fin de partie "Recommencer" est cliqué.
    /// </summary>
    public void Recommencer()
    {
        // Restart only calls CommencerJeu, so any reset must live in that method to be shared with
        // Start.
        CommencerJeu();
    }
    
    /// <summary>
    /// Méthode appelée lorsque le bouton de fin de partie "Pas Trouvé" est cliqué.
    /// </summary>
    public void Reveler()
    {
        Debug.Log("Le mot cherché était " + _mot);
        _lettresEssayees = _mot;
        Afficher();
    }

    /// <summary>
    /// Méthode appelée lorsque le bouton de fin de partie "Prochain mot" est cliqué.
    /// </summary>
    public void ProchainMot()
    {
        Debug.Log("Je détermine et affiche le prochain mot à trouver...");
        _mot = _mots[_indexMot++ % _mots.Length];
        _lettresEssayees = "";
        _erreurs = 0;
        _boutonsCliques.ForEach(bouton => bouton.interactable = true);
        _boutonsCliques.Clear();
        Afficher();
    }

    /// <summary>
    /// Méthode appelée lorsque le bouton de fin de partie "Vérifier" est cliqué.
    /// </summary>
    public void Verifier()
    {
        Debug.Log("Je vérifie si le mot saisit est le bon...");
        Essayer(_champMot.text.ToUpperInvariant() == _mot ? _mot : "");
    }

    /// <summary>
    /// Méthode appelé lorsque l'une des lettres du clavier est clické.
    /// </summary>
    /// <param name="bouton">Le bouton de la lettre cliquée.</param>
    public void CliquerLettre(Button bouton)
    {
        // Je passe la lettre cliquée en non interactive
        bouton.interactable = false;
        
        // The letter is taken from the GameObject name, so each keyboard button must be named
        // exactly after its letter or the logged value will be wrong.
        string lettre = bouton.name;

        Debug.Log("La lettre " + lettre + " a été cliquée.");
        AudioSource.PlayClipAtPoint(_sonClic, new Vector3());
        _boutonsCliques.Add(bouton);
        Essayer(lettre);
    }

    /// <summary>
    /// Essaie des lettres dans le mot en cours.
    /// </summary>
    private void Essayer(string essai)
    {
        if (MotFini)
        {
            return;
        }
        _lettresEssayees += essai;
        if (MotFini)
        {
            _pointage++;
        }
        else if (_mot.IndexOfAny(essai.ToCharArray()) < 0 && ++_erreurs == _ESSAIS_MAX)
        {
            Reveler();
        }
        Afficher();
    }

    /// <summary>
    /// Affiche l'état du mot et du jeu.
    /// </summary>
    private void Afficher()
    {
        _txtMot.text = string.Concat(_mot.Select(lettre => _lettresEssayees.Contains(lettre) ? lettre : '_'));
        _txtPointage.text = _pointage.ToString();
        _sRendererPendu.sprite = _spritesPendu[_erreurs];
        _btProchainMot.interactable = MotFini;
    }
}
