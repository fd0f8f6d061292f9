using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Game controller meant to be wired in the Inspector: the score text, panda sprites, renderer,
/// next-word button and click sound are all assigned there.
/// </summary>
public class GameManager : MonoBehaviour
{
    [Header("Champs de texte")]
    [SerializeField]
    private Text _txtPointage;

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
        Debug.Log("Le mot cherché était...");
    }

    /// <summary>
    /// Méthode appelée lorsque le bouton de fin de partie "Prochain mot" est cliqué.
    /// </summary>
    public void ProchainMot()
    {
        Debug.Log("Je détermine et affiche le prochain mot à trouver...");
    }

    /// <summary>
    /// Méthode appelée lorsque le bouton de fin de partie "Vérifier" est cliqué.
    /// </summary>
    public void Verifier()
    {
        Debug.Log("Je vérifie si le mot saisit est le bon...");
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
    }
}
