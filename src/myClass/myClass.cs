/*
 * Holds the app's user-facing texts, mostly in Portuguese, as static string fields on one class,
 * along with a few build identifiers such as the Bible XML resource name, package name and audio
 * server base path. defaultAll writes a fixed set of default values into the app's default shared
 * preferences, committing each key separately, and then calls App.defaultOnlySettings(true). The
 * two remaining methods are pure helpers. setAppsFirstLoadNumber returns a fixed "Load_07" tag,
 * and getProperMonthText maps a month number from 1 to 12 to its Portuguese name. Static field
 * initializers run in textual order, which matters for speechSampleText because it is built from
 * fields declared above it.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Speech;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.IO;
using Java.Lang;

namespace content.myClass
{
    /// <summary>
    /// Every member is static, so values are read as myClass.fieldName and no instance is ever
    /// needed to reach them.
    /// </summary>
    class myClass
    {
        /// <summary>
        /// This group identifies the language edition: the Bible XML resource name, the language
        /// written as an English word, two screen names split by paid state, a query word, the
        /// package name and the audio base path. All of them are readonly, so they are fixed once
        /// the type is initialized.
        /// </summary>
        public static readonly string bibleXmlLink = "PortugueseBible.xml";
        public static readonly string bibleInEnglish = "Portuguese";
        public static readonly string screenNamePaid = "Portuguese Paid";
        public static readonly string screenNameNotPaid = "Portuguese Not Paid";
        public static readonly string webLanQuery = "Portuguese";
        /// <summary>
        /// The package name is in reverse-domain form with two identical segments. It is readonly
        /// like the rest of this group.
        /// </summary>
        public static readonly string packageName = "portuguese.portuguese";
        /// <summary>
        /// The base path ends with '/', so a relative name appended to it resolves inside that
        /// folder rather than beside it.
        /// </summary>
        public static readonly string hardLinkToServer = "http://www.melvalio.com/bibleaudio/portuguese/";

        /// <summary>
        /// Resets preferences to a fixed default state. Each key is written through its own Edit()
        /// and Commit(), so each write goes to storage synchronously before the next line runs. The
        /// boolean returned by Commit is not checked, so a failed write goes unnoticed here. Every
        /// value is stored as a string, including numbers and flags, so readers must use GetString
        /// and parse. This method calls no Clear, so keys not listed here keep whatever value they
        /// already had.
        /// </summary>
        public static void defaultAll()
        {
            // Uses the application context rather than an activity, so the same default preference
            // file is reached whichever screen triggers the reset.
            ISharedPreferences sp = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);                      
            // testamentHolder is committed first because the check further down reads it back.
            // Moving that check above this line would make it see the previous value.
            sp.Edit().PutString("testamentHolder", "All").Commit();
            sp.Edit().PutString("testamentAudio", "OnlyNew").Commit();
            sp.Edit().PutString("ltrRtl", "LeftToRight").Commit();
            sp.Edit().PutString("arabicNumerals", "No").Commit();
            sp.Edit().PutString("BibleInLanguage", "Bíblia Sagrada").Commit();
            sp.Edit().PutString("monthDayYearOrder", "World").Commit();
            sp.Edit().PutString("playAudioOrNot", "true").Commit();

            // The starting position is stored as three numeric strings. For example, the book
            // reads back as "43" and must be parsed before it can be used as a number.
            sp.Edit().PutString("selectedBook", "43").Commit();
            sp.Edit().PutString("selectedChapter", "3").Commit();
            sp.Edit().PutString("selectedVerse", "1").Commit();

            //PLAYLIST
            sp.Edit().PutString("playlist43SelectedChapter3", "playlist43SelectedChapter3").Commit();
            // Playlist keys encode book and chapter as playlist{book}SelectedChapter{chapter} and
            // store the key itself as the value. With this scheme, adding the same chapter twice
            // rewrites one key instead of creating a second entry.
            sp.Edit().PutString("playlist45SelectedChapter1", "playlist45SelectedChapter1").Commit();
            sp.Edit().PutString("playlist45SelectedChapter6", "playlist45SelectedChapter6").Commit();
            sp.Edit().PutString("playlist46SelectedChapter2", "playlist46SelectedChapter2").Commit();

            //NOTES
            sp.Edit().PutString("notes43SelectedChapter3Verse5", "http://www.melvalio.com").Commit();

            //FIND PAGE
            sp.Edit().PutString("findTextBoxTextSave", "Текст здесь").Commit();
            // The note entry just above uses a key of the form
            // notes{book}SelectedChapter{chapter}Verse{verse} and stores the note body as its
            // value. Both saved search boxes here are seeded with the same preset text.
            sp.Edit().PutString("searchPageTextBoxTextSave", "Текст здесь").Commit();

            //BOOKMARKS SAVING.
            sp.Edit().PutString("bookmarksUserFolder=Melvalio", "").Commit();//MUST : Stay This Way :-)


            // Reads back the value committed at the top of this method. The first sample bookmark
            // is written only while that value is "All". Bookmark keys start with the default
            // folder entry, then add SelectedBook{b}SelectedChapter{c}Verse{v}. The value stays
            // empty, so the whole bookmark is carried by the key.
            if (sp.GetString("testamentHolder", "") == "All")
            {
                sp.Edit().PutString("bookmarksUserFolder=MelvalioSelectedBook19SelectedChapter5Verse8", "").Commit();
            }
            // These two bookmarks are written whatever the testament setting holds.
            sp.Edit().PutString("bookmarksUserFolder=MelvalioSelectedBook45SelectedChapter3Verse5", "").Commit();
            sp.Edit().PutString("bookmarksUserFolder=MelvalioSelectedBook42SelectedChapter12Verse3", "").Commit();


            // Called last, after every preference above has been committed, with true as its only
            // argument.
            App.defaultOnlySettings(true);
        }

        /// <summary>
        /// App-bar labels. The readonly ones are fixed at type initialization, while the plain
        /// static ones can be reassigned at runtime, and every later read sees the new value.
        /// </summary>
        public static readonly string appBarAddToPlaylist = "Áudio Playlist (+)";
        public static readonly string appBarPlaylist = "Playlist";
        public static readonly string appBarNotesList = "Lista de Notas";
        public static readonly string appBarVerseOfTheDay = "Versículo do Dia";
        /// <summary>
        /// From here on the app-bar labels are mutable, unlike the four readonly ones just above.
        /// </summary>
        public static string appBarPlay = "Play";
        public static string appBarPause = "Pausa";
        public static string appBarPrevious = "Anterior";
        public static string appBarNext = "Próximo";
        public static string appBarFindOnPage = "Encontre na Página";
        public static string appBarGoBack = "Voltar";
        public static string appBarSave = "Salvar";
        public static string appBarAddFolder = "Adicionar";
        public static string appBarDelete = "Apagar";
        public static string appBarClearHighlight = "Limpar Destaque";
        public static string appBarSearch = "Pesquisa";
        public static string appBarSettings = "Configurações";
        public static string appBarEmailUs = "Contate-nos";
        public static string appBarInfo = "Informação";
        public static string appBarSchedule = "Bíblia em 1 Ano";
        
        /// <summary>
        /// appBarTutorial, rateAppButton and donationsButton below are readonly again, while the
        /// two shuffle and folder labels above them are mutable.
        /// </summary>
        public static string appBarShuffle = "Versículo Aleatório";
        public static string appBarNewFolder = "Novo";
        public static readonly string appBarTutorial = "Tutorial";
        public static readonly string rateAppButton = "Avalia Este Aplicativo";
        public static readonly string donationsButton = "Doar";

        /// <summary>
        /// Action labels for one or more selected verses. Like most app-bar labels, they are
        /// mutable statics.
        /// </summary>
        public static string moreOptionsCopy = "Copiar Versículo(s)";
        public static string moreOptionsHighlight = "Destacar";
        public static string moreOptionsAddNote = "Adicionar Nota";
        public static string moreOptionsBookmark = "Definir Marcador";
        public static string moreOptionsShare = "Compartilhar";
        public static string moreOptionsPin = "Fixar na Tela Inicial";
        public static string moreOptionsCopyWhole = "Copiar Capítulo Inteiro";
        public static string moreOptionsFollowAudio = "Acompanhar Áudio";

        /// <summary>
        /// Texts for the recent and bookmark pivots and for find-on-page results. findFound and
        /// findNothingFound cover the found and empty outcomes.
        /// </summary>
        public static string pivotRecent = "Recentes";
        public static string pivotBookMark = "Marcadores";
        public static string findFound = "Encontrado(s)";
        public static string findNothingFound = "Nada foi encontrado.";
        public static string findClear = "Limpar";
        public static readonly string findTextClearMessage = "Todos os resultados das pesquisas foram apagados.";

        //LONG NAMES
        public static string genesisText = "Gênesis";
        /// <summary>
        /// Full book names in canonical order from the first book to the last. They are mutable, so
        /// changing one at runtime shows up in later reads, but not in speechSampleText, which
        /// copied romansText and samuel1Text when the type was initialized.
        /// </summary>
        public static string exodusText = "Êxodo";
        public static string leviticusText = "Levítico";
        public static string numbersText = "Números";
        public static string deuteronomyText = "Deuteronômio";
        public static string joshuaText = "Josué";
        public static string judgesText = "Juízes";
        public static string ruthText = "Rute";
        public static string samuel1Text = "1 Samuel";
        public static string samuel2Text = "2 Samuel";
        public static string kings1Text = "1 Reis";
        public static string kings2Text = "2 Reis";
        public static string chronicles1Text = "1 Crônicas";
        public static string chronicles2Text = "2 Crônicas";
        public static string ezraText = "Esdras";
        public static string nehemiahText = "Neemias";
        public static string estherText = "Ester";
        public static string jobText = "Jó";
        public static string psalmsText = "Salmos";
        public static string proverbsText = "Provérbios";
        public static string ecclesiastesText = "Eclesiastes";
        public static string songOfSolomonText = "Cantares de Salomâo";
        public static string isaiahText = "Isaías";
        public static string jeremiahText = "Jeremias";
        public static string lamentationText = "Lamentações de Jeremias";
        public static string ezekielText = "Ezequiel";
        public static string danielText = "Daniel";
        public static string hoseaText = "Oséias";
        public static string joelText = "Joel";
        public static string amosText = "Amós";
        public static string obadiahText = "Obadias";
        public static string jonahText = "Jonas";
        public static string micahText = "Miquéias";
        public static string nahumText = "Naum";
        public static string habakkukText = "Habacuque";
        public static string zephaniahText = "Sofonias";
        public static string haggaiText = "Ageu";
        public static string zechariahText = "Zacarias";
        public static string malachiText = "Malaquias";
        public static string matthewText = "Mateus";
        public static string markText = "Marcos";
        public static string lukeText = "Lucas";
        public static string johnText = "João";
        public static string actsText = "Atos";
        public static string romansText = "Romanos";
        public static string corinthians1Text = "1 Coríntios";
        public static string corinthians2Text = "2 Coríntios";
        public static string galatiansText = "Gálatas";
        public static string ephesiansText = "Efésios";
        public static string philippiansText = "Filipenses";
        public static string colossiansText = "Colossenses";
        public static string thessalonians1Text = "1 Tessalonicenses";
        public static string thessalonians2Text = "2 Tessalonicenses";
        public static string timothy1Text = "1 Timóteo";
        public static string timothy2Text = "2 Timóteo";
        public static string titusText = "Tito";
        public static string philemonText = "Filemón";
        public static string hebrewsText = "Hebreus";
        public static string jamesText = "Tiago";
        public static string peter1Text = "1 Pedro";
        public static string peter2Text = "2 Pedro";
        public static string john1Text = "1 João";
        public static string john2Text = "2 João";
        public static string john3Text = "3 João";
        public static string judeText = "Judas";
        public static string revelationText = "Apocalipse";

        ////////SHORT NAMES
        public static string shortGenesis = "Gên";
        /// <summary>
        /// Abbreviated book names, following the same order as the full names above. Their lengths
        /// run from two to four characters, for example "Jó" and "1Sam".
        /// </summary>
        public static string shortExodus = "Êxo";
        public static string shortLeviticus = "Lev";
        public static string shortNumbers = "Núm";
        public static string shortDeuteronomy = "Deu";
        public static string shortJoshua = "Jos";
        public static string shortJudges = "Juí";
        public static string shortRuth = "Rut";
        public static string shortSamuel1 = "1Sam";
        public static string shortSamuel2 = "2Sam";
        public static string shortKings1 = "1Re";
        public static string shortKings2 = "2Re";
        public static string shortChronicles1 = "1Cr";
        public static string shortChronicles2 = "2Cr";
        public static string shortEzra = "Esd";
        public static string shortNehemiah = "Nee";
        public static string shortEsther = "Est";
        public static string shortJob = "Jó";
        public static string shortPsalms = "Sal";
        public static string shortProverbs = "Prov";
        public static string shortEcclesiastes = "Ecl";
        public static string shortSongOfSolomon = "CaSa";
        public static string shortIsaiah = "Isa";
        public static string shortJeremiah = "Jer";
        public static string shortLamentation = "LaJe";
        public static string shortEzekiel = "Eze";
        public static string shortDaniel = "Dan";
        public static string shortHosea = "Osé";
        public static string shortJoel = "Joe";
        public static string shortAmos = "Amó";
        public static string shortObadiah = "Oba";
        public static string shortJonah = "Jon";
        public static string shortMicah = "Miq";
        public static string shortNahum = "Nau";
        public static string shortHabakkuk = "Hab";
        public static string shortZephaniah = "Sof";
        public static string shortHaggai = "Age";
        public static string shortZechariah = "Zac";
        public static string shortMalachi = "Mal";
        public static string shortMatthew = "Mat";
        public static string shortMark = "Mar";
        public static string shortLuke = "Luc";
        public static string shortJohn = "Joã";
        public static string shortActs = "Ato";
        public static string shortRomans = "Rom";
        public static string shortCorinthians1 = "1Cor";
        public static string shortCorinthians2 = "2Cor";
        public static string shortGalatians = "Gál";
        public static string shortEphesians = "Efé";
        public static string shortPhilippians = "Fil";
        public static string shortColossians = "Col";
        public static string shortThessalonians1 = "1Tes";
        public static string shortThessalonians2 = "2Tes";
        public static string shortTimothy1 = "1Tim";
        public static string shortTimothy2 = "2Tim";
        public static string shortTitus = "Tit";
        public static string shortPhilemon = "Fil";
        public static string shortHebrews = "Heb";
        public static string shortJames = "Tia";
        public static string shortPeter1 = "1Ped";
        public static string shortPeter2 = "2Ped";
        public static string shortJohn1 = "1Jo";
        public static string shortJohn2 = "2Jo";
        public static string shortJohn3 = "3Jo";
        public static string shortJude = "Jud";
        public static string shortRevelations = "Apo";


/// <summary>
/// Playlist and list-screen messages. These four are readonly, so they cannot be reassigned.
/// </summary>
public static readonly string playListAlreadyAdded = "Este capítulo já está em sua lista de reprodução.";
public static readonly string bookmarkListFirstLoad = "As passagens de marcadores são salvas aqui.";
public static readonly string recentListFirstLoad = "As passagens recentemente lidas são salvas aqui.";
public static readonly string addedToPlaylist = "Adicionado à Playlist";
 

        /// <summary>
        /// Error texts come in Header/Body pairs. The header is a short title such as "Erro 0x720"
        /// and the body is the explanation, so each pair forms one title and message.
        /// </summary>
        public static string audioAlgoErrorHeader = "Erro 0x921";
        public static string audioAlgoErrorBody = "Audio Algo";
        public static string audioLoadErrorHeader = "Erro 0x720";
        public static string audioLoadErrorBody = "Erro no carregamento do áudio. Envie-nos um e-mail com o Livro e capítulo que não funciona.";

        /// <summary>
        /// recentDeleteHeader1, recentDeleteBody1 and recentDeleteBody2 share the recentDelete
        /// prefix but are separate texts. recentDeleteBody1 is only a parenthesised fragment, not a
        /// sentence.
        /// </summary>
        public static string recentDeleteHeader = "Apagar";
        public static string recentDeleteBody = "Apagar todas as atividades recentes?";
        /// <summary>
        /// The header here is the bookmark word, even though the field name continues the
        /// recentDelete series.
        /// </summary>
        public static string recentDeleteHeader1 = "Marcador";
        public static string recentDeleteBody1 = "(Livro Inteiro)?";
        public static string recentDeleteBody2 = "Não existe nenhum seleção";
        public static string noteButtonHeader = "Adicionar uma nota";
        public static string noteButtonBody = "Muitos versículos selecionados. Por favor, selecione um de cada vez.";
        public static string noteAddedHeader = "Ok";
        public static string noteAddedBody = "Nota adicionada";
        public static string noteDeletedHeader = "Apagar";
        public static string noteDeletedBody = "Nota apagada";
        /// <summary>
        /// Short confirmation words and the exit and no-selection dialog texts, each split into a
        /// body and a header field.
        /// </summary>
        public static string copyied = "Copiado";
        public static string clipboard = "Area de Transferência";
        public static string added = "Adicionado";
        public static string exitMessageBody = "Tem certeza que deseja sair?";
        public static string exitMessageHeader = "Sair";
        public static string nothingSelectedMessageBody = "Nenhum livro foi selecionado.";
        public static string nothingSelectedMessageHeader = "Atenção";

        /// <summary>
        /// Longer one-off messages. scheduleCalendarAdd1 warns that repeating the calendar action
        /// creates a duplicate, and scheduleCalendarAdd2 is its short question.
        /// </summary>
        public static string image11Error = "Ocorreu um erro ao tentar aplicar essa imagem. Nós apagamos a sua imagem de fundo. Por favor, informe-nos sobre esse problema.";
        public static string firstLoadMessage = "Toque no Nome do Livro para abrir mais livros. Para mais opções, assista o tutorial.";
        public static string scheduleCalendarAdd1 = "Tem certeza que deseja adicionar o material da leitura do mês ao seu calendário. Se você já adicionou anteriormente, essa ação criará uma duplicata.";
        public static string scheduleCalendarAdd2 = "Adicionar ao calendário?";
        public static string noConnection = "Por favor, conecte-se a internet.";

        /// <summary>
        /// Lock-screen and favourites messages. favoriteBooks1 is the question and favoriteBooks2
        /// explains which answer adds and which removes.
        /// </summary>
        public static string lockScreenUserSaidNo = "Você disse não. Então não podemos atualizar o seu plano de fundo.";
        public static string lockScreenUserSaidYes = "A imagem da Tela de Bloqueio foi alterada.";
        public static string lockScreenNoBibleOneYear = "Você não adicionou (Bíblia em 1 ano). Por favor, va até a página Bíblia em 1 ano.";
        public static string lockScreenUpdateNotifications = "Notificações da Tela de Bloqueio atualizadas. Agora toque no terceiro botão abaixo para abrir as configurações da Tela de Bloqueio do Windows Phone e atualize o menu de notificações para essa aplicação.";
        public static string favoriteBooks1 = "Adicionar ou Remover?";
        public static string favoriteBooks2 = "Sim para criar livro preferido ou Não para remover dos favoritos.";
        public static string shuffleWarningMessage = "Essa função carrega capítulos aleatórios da Bíblia. Por favor não a utilize como um tipo de revelação dada por Deus. Não existe nenhuma mágica ou revelação divina ao apertar esse botão. Essa funcão apenas escolhe aletoriamente versículos bíblicos usando a matemática.";

        /// <summary>
        /// Dialog button words. They are readonly, so they stay the same for the whole life of the
        /// process.
        /// </summary>
        public static readonly string okText = "OK";
        public static readonly string yesText = "Sim";
        public static readonly string noText = "Não";

        public static readonly string audioLinkBroken = "Link quebrado.";
public static readonly string serverLinkBroken = "Servidor fora do ar.";
        public static readonly string favoriteTutorialMessage = "Aqui, você pode pressionar em qualquer livro e criar um destaque. Isso o ajudará a encontrar o seu livro preferido na lista dos livros.";
        public static readonly string noteDeletedMessage = "Apagar essa nota?";
        public static readonly string errorDeletingNotes = "Erro ao apagar a nota. Por favor, envie-nos um email.";

        /// <summary>
        /// lqOrHqSetText is a yes/no question about audio quality. onlyOneVerseAtATime limits
        /// copying to a single verse.
        /// </summary>
        public static readonly string lqOrHqSetText = "Ativar a qualidade alta de áudio?";
        public static readonly string onlyOneVerseAtATime = "Só é possivel copiar um versiculo de cada vez.";

        public static readonly string backGroundAudioMessage1 = "Para que o áudio continue funcionando em background, vá até a página de configuraçoes e selecione (Fechar áudio ao sair?)";
        public static readonly string bookmarkTapOnFolderToAdd = "Toque na pasta para adicionar marcador.";
        
        /// <summary>
        /// Bookmark and folder texts. Most are mutable statics.
        /// </summary>
        public static string bookmarksLoadingText = "Carregando...";
        public static string bookmarksErrorAdding = "Erro tentando carregar Marcadores para a Lista.";
        public static string coding4FunBody = "Adicione um marcador para a pasta padrão ou para a sua pasta personalizada.";
        public static string coding4FunDefaultButton = "Padrão";
        public static string coding4FunNewFolderButton = "Sua Pasta";
        public static string foldersEnterFolderName = "Digite o nome da pasta";
        public static string foldersRenameFolderName = "Renomeie";
        public static string foldersList = "Pastas";
        public static string folderIsEmpty = "A sua pasta está vazia.";
        public static string folderNameExsists = "Essa pasta já existe.";
        public static string folderErrorCreating = "Erro criando pasta. Por favor, informe-nos sobre esse problema";
        public static string folderAddedYourVerse = "Versículo(s) adicionado(s) à pasta.";
        public static string folderNewFolder = "Nova pasta";
        public static string folderWasCreated = "Criada";
        public static string folderErrorRenaming = "Erro renomeando conteúdos ou pasta. Por favor, informe-nos sobre esse problema.";
        /// <summary>
        /// folderRenamed and folderRenamedTo are fragments, "Renomeado =" and "para --&gt;", not
        /// full sentences. They read correctly only with folder names placed after each of them.
        /// </summary>
        public static string folderRenamed = "Renomeado =";
        public static string folderRenamedTo = "para -->";
        public static string folderErrorGettingContents = "Erro acessando conteúdo das suas pastas. Por favor, informe-nos sobre esse prolema.";
        public static string defaultBookNamesWarning = "Nome original dos Livros não pode ser alterado.";
        /// <summary>
        /// The quoted '=' is the same character that separates the folder part inside the bookmark
        /// keys written by defaultAll.
        /// </summary>
        public static string keyDownError = "Você não pode digitar esse sinal '='.";

        public static readonly string clickHere = "Clique Aqui";
        public static string addNote = "Adicionar Nota";
        public static readonly string audioText = "Audio:";
        public static readonly string audioSpeedRateText = "Velocidade do Áudio:";
        public static string greatBibleVerse = "Grande Versiculo Biblico";
        public static string addABookmark = "Vazio (Adicionar um Marcador)";

        /// <summary>
        /// liveTile1 is the already-pinned message and liveTile2 is a bare error title.
        /// </summary>
        public static string liveTile1 = "Esse versículo já está na sua Tela Inicial.";
        public static string liveTile2 = "Erro";

        public static string rateAppReminderText = "Parece que você tem usado esse aplicativo por algum tempo. Você  gostaria de (Dar sua Opinião?)";

        public static readonly string emailDontChangeSubject = "Por favor não altere o assunto do email.";

        public static readonly string googleTranslateOriginal = "Original";
        public static readonly string googleTranslating = "Traduzir";

        /// <summary>
        /// Download progress texts. downloadingFile asks the user to stay on the page while the
        /// download runs.
        /// </summary>
        public static readonly string downloadingFile = "Baixando arquivo. Não saia dessa página.";
        public static readonly string downloadingFileDone = "Download terminado.";
        public static readonly string downloadFilesYesNo = "Você precisará baixar alguns arquivos.";



        /// <summary>
        /// appsLanguageCode holds the two-letter code of this edition's language, "pt". The two
        /// labels below are language names written in Portuguese.
        /// </summary>
        public static readonly string appsLanguageCode = "pt";
        public static readonly string hebrewText = "Hebraico";
        public static readonly string greekText = "Grego";

        /// <summary>
        /// houseAdText4 mixes Latin and Cyrillic letters, and many texts here carry Portuguese
        /// accents. The file must stay saved in an encoding that keeps these characters, such as
        /// UTF-8.
        /// </summary>
        public static readonly string houseAdText1 = "Bíblia Sagrada";
        public static readonly string houseAdText2 = "Mais de 30 línguas";
        public static readonly string houseAdText3 = "Pesquisa + Velocidade";
        public static readonly string houseAdText4 = "ESV, NASB, NKJ, Русский, Polski, Український, Čeština...";

        /// <summary>
        /// Settings-screen labels. The two readonly ones cannot change at runtime, and the rest
        /// can.
        /// </summary>
        public static readonly string settingsNoInternetConnectionText = "Desativar a mensagem de ‘Sem Conexão a Internet’?";
        public static readonly string settingsCropImage = "Cortar Imagem";
        public static string settingsNumberColor = "Cor do Número";
        public static string settingsVerseColor = "Cor do Versículo";
        public static string settingsBackgroundColor = "Cor do Plano de Fundo";
        public static string settingsOurImage = "Nossa Imagem";
        public static string settingsYourImage = "Sua Imagem";
        public static string settingsShowAppMessage = "Mostrar aviso antes de fechar o aplicativo?";
        public static string settingsSaveSettings = "Salvar Configurações";
        public static string settingsGetSettings = "Obter Configurações";
        public static string settingsDefaultSettings = "Configurações Iniciais";
        public static string settingsSaveToOneDriveText = "Baixar configurações do One Drive:";
        public static string settingsNumberSizeTextLabel = "Tamanho do Número";
        public static string settingsVerseSizeTextLabel = "Tamanho do Versículo";
        public static string settingsNumberSizeTextMarginLabel = "Margem do Número";
        public static string settingsVerseSizeTextMarginLabel = "Margem do Versículo";
        public static string settingsVerseIndentTextLabel = "Distância do Versículo";
        public static string settingsOpacityTextLabel = "Transparência";

        /// <summary>
        /// Font-weight names ordered from heaviest to lightest, extra bold down to extra light,
        /// each fixed at type initialization.
        /// </summary>
        public static readonly string fontWeightExtraBoldText = "Negrito Extra";
        public static readonly string fontWeightBoldText = "Negrito";
        public static readonly string fontWeightMediumText = "Medio";
        public static readonly string fontWeightNormalText = "Normal";
        public static readonly string fontWeightLightText = "Fina";
        public static readonly string fontWeightExtraLightText = "Extra Fina";
        public static readonly string fontWeightHeader = "Largura da Fonte";

        public static readonly string fontFamilyHeader = "Família da Fonte";

        /// <summary>
        /// Picker labels that distinguish the number font from the verse font.
        /// </summary>
        public static string settingsFontFamilyPickerNumber = "Número";
        public static string settingsFontFamilyPickerVerse = "Versículo";

        /// <summary>
        /// Two verse excerpts, each cut off with a trailing "...".
        /// </summary>
        public static string settingsFirstVerseText = "Porque Deus, a quem sirvo em meu espírito, no evangelho de seu Filho ...";
        public static string settingsSecondVerseText = "em todas as minhas orações, suplicando que, nalgum tempo, pela ...";

        /// <summary>
        /// Sign-in state and restore-defaults texts. settingsRestoreDefaults states that bookmarks
        /// and notes are kept and only custom settings are removed.
        /// </summary>
        public static string settingsNotSignedIn = "Não Conectado.";
        public static string settingsRestoreDefaults = "Você tem certeza que deseja restaurar as configurações iniciais? Essa ação não cancelará marcadores ou notas, mas irá apenas apagar as suas configuracões personalizadas.";
        public static string settingsDefaultText = "Padrão";
        public static string settingsSignedIn = "Conectado";
        public static string settingsErrorFolder = "Erro ao criar pasta. Consulte o One Drive.";
        public static string settingsErrorGettingFolder = "Erro acessando Pasta, consulte o One Drive.";
        public static string settingsErrorGettingFileDidModify = "Erro acessando arquivo. Você  alterou esse arquivo? Se sim, restaure-o.";
        public static string settingsErrorText = "Erro";
        public static string settingsLockScreen = "Adicionar à Tela de Bloqueio";
        public static string settingsShowVerseList = "Mostrar versículos quando selecionado novo livro?";
        public static string settingsShowLTETop = "Mostrar hora/3G/LTE?";
        public static string settingsShowKillAudioMessage = "Ao sair do aplicativo, deseja fechar o áudio?";
        public static string settingsReloadNextChapterAudioSave = "Quando o áudio do capítulo atual terminar, iniciar o áudio do próximo capítulo?";
        public static string settingsLockScreenTitle = "Tela de Bloqueio";
        public static string settingsLockScreenRecent = "Mostrar versículos recentes na Tela de Bloqueio?";
        public static string settingsLockScreenOneYear = "Exibir o versículo do dia da Bíblia em 1 ano?";
        public static string settingsLockScreenChangeImageButton = "Selecionar imagem para mostrar na Tela de Bloqueio?";
        public static string settingsLockScreenOpenSystemButton = "Tela de Bloqueio do Windows Phone.";
        public static string settingsExtraSettings = "Extras";
        public static string settingsFolderCreated = "Pasta Criada.";
        public static string settingsFolderCreating = "Criando Pasta.";
        public static string settingsReady = "Pronto para receber ou enviar?";
        public static string settingsFileUploading = "Enviando Arquivo.";
        public static string settingsFileUploaded = "Arquivo enviado.";
        public static string settingsErrorUploading = "Erro ao enviar arquivo:";
        public static string settingsErrorAttemptingToFixFolder = "Erro na Pasta, tentando resolver.";
        public static string settingsLoadingText = "[Carregando]";
        /// <summary>
        /// settingsAreYouSureToSave1 begins with a space, unlike settingsAreYouSureToGet1, so any
        /// text placed before it gets a gap.
        /// </summary>
        public static string settingsAreYouSureToSave1 = " Você tem certeza que quer salvar suas configurações, marcadores, destaques e notas? Isso vai substituir as suas configuracões atuais, marcadores, destaques e notas no One Drive.";
        public static string settingsAreYouSureToSave2 = "Enviar (Salvar).";

        public static string settingsAreYouSureToGet1 = "Você tem certeza que quer baixar suas configurações, marcadores, destaques e notas? Isso vai substituir as suas configuracões atuais, marcadores, destaques e notas no seu telefone.";
        public static string settingsNowSaved = "Todas as suas configuracões foram salvas.";
        public static string settingsAreYouSureToGet2 = "Baixar (Receber)";
        public static string settingsFileFound = "Arquivo Encontrado.";
        public static string settingsFileNotFound = "Arquivo não encontrado.";
        public static string settingsNoFileToGet = "Não existem arquivos. Crie um arquivo ou consulte seu One Drive para ver se existem problemas.";
        public static string settingsDownloadedFile = "Arquivo baixado.";
        public static string settingsHaveBeenApplied = "As configuracões foram aplicadas.";
        public static string settingsOtherFiles = "Existem outros arquivos na pasta BibleSettings no One Drive alem de BibleFile.txt? Isso pode causar um erro. Apague-os e reinicie o aplicativo.";
        public static string settingsFileDoesNotExsistInFolder = "O arquivo não existe na pasta.";
        public static string settingsStillUpload1 = "Você tem certeza que deseja sair? O arquivo ainda não foi salvo no One Drive.";
        public static string settingsStillUpload2 = "Salvando";
        /// <summary>
        /// Folder and file names for the settings upload. settingsOtherFiles above names the file
        /// "BibleFile.txt" literally, so changing oneDriveUploadFileName leaves that message naming
        /// the old file.
        /// </summary>
        public static string settingsOneDriveFolder = "BiblePortugueseSettings";
        public static string oneDriveUploadFileName = "BibleFile.txt";
        public static string oneDriveSignIn = "Entrar";
        public static string oneDriveSignOut = "Sair";

        public static string settingsAppBarColor = "Cor da barra do aplicativo";
        public static string settingsOpacityApplicationBarTextLabel = "Transparência da barra do aplicativo";
        public static string settingsShowTransparentOrSolid = "Marque para exibir ícones  transparentes ou desmarque para exibir ícones sólidos do aplicativo na Live Tile.";
        public static string settingsIdleDetection = "Impedir que a tela se feche?";
        public static string dayOrNightText = "Modo noturno?";

        /// <summary>
        /// Two readonly style names kept in English, next to the Portuguese weight names above.
        /// </summary>
        public static readonly string fontWeightBoldItalicText = "Bold Italic";
        public static readonly string fontWeightItalicText = "Italic";

        public static readonly string couldNotConnectToStore = "Could not connect to Google Store";
        public static readonly string cancelText = "Cancelar";

        //SEARCH PAGE RESOURCES
        public static string searchText = "Pesquisa";
        /// <summary>
        /// Search-page texts. searchFoundInText is the single word "em", a fragment rather than a
        /// sentence.
        /// </summary>
        public static string searchBooksText = "Livros";
        public static string searchOldTestamentText = "Antigo Testamento";
        public static string searchNewTestamentText = "Novo Testamento";
        /// <summary>
        /// Each numbered pair here is a message followed by a short title, as with
        /// searchNoBooksSelected1 and searchNoBooksSelected2.
        /// </summary>
        public static string searchNoBooksSelected1 = "Você não selecionou nenhum livro.";
        public static string searchNoBooksSelected2 = "Selecionado";
        public static string searchEnterMoreCharacters1 = "Digite mais caracteres na sua pesquisa.";
        public static string searchEnterMoreCharacters2 = "Pesquisar";
        public static string searchCalulating = "Calculando...";
        public static string searchCanceled = "Cancelado";
        public static string searchFound = "Encontrados";
        public static string searchFoundInMultiple = "Em livros múltiplos.";
        public static string searchFoundInText = "em";
        public static string searchDeselectAll = "Limpar Todos";
        public static string searchWholeWord = "Palavra Inteira";
        public static string searchPartialWord = "Parte da Palavra";

        /// <summary>
        /// Purchase messages for removing ads. removeToRemoveAdsCosts ends without an amount, so a
        /// price has to follow it.
        /// </summary>
        public static string removeAdsYouOwnIt = "Você já adquiriu esse produto.";
        public static string removeAdsCouldNotBuy = "Não foi possivel comprar o produto.";
        public static string removeAdsSuccess = "Parabéns! Você comprou o produto.";
        public static string removeAdsHeader = "Remover Anúncios";
        public static string removeToRemoveAdsCosts = "Remover anúncios permanentemente custa";
        public static string removeAdsNeedToRestart = "Você precisa reiniciar o aplicativo para que as mudanças tenham efeito.";

        /// <summary>
        /// English number words that speechSampleText reads. The words, not the field suffixes, are
        /// what appear in the sample.
        /// </summary>
        public static readonly string language0 = "One";
        public static readonly string language1 = "Two";
        public static readonly string language3 = "Three";
        public static readonly string language5 = "Four";
        public static readonly string language9 = "Five";
        public static readonly string speechNoEnabled1 = "You need to enable speech in your phone settings.";
        public static readonly string errorText = "Error";
        public static readonly string speechVerse = "Verse";
        public static readonly string speechListeningText = "Say book name followed by chapter and verse.";
        /// <summary>
        /// Concatenated once at type initialization from fields declared above it, which must stay
        /// above because static initializers run in textual order. A field declared later would
        /// still be null here and would add nothing to the result. Traced, the value is "Romanos
        /// Four Three = Romanos 5:3", then a line break, then "Two Samuel Two Five Verse Two One =
        /// 1 Samuel 19:10". Replace strips "1 " from "1 Samuel" in the second part.
        /// </summary>
        public static readonly string speechSampleText = romansText + " " + language5 + " " + language3 + " = " 
            + romansText + " 5:3\n" + language1 + " " + samuel1Text.Replace("1 ", "") + " " + language1 + " " 
            + language9 + " " + speechVerse + " " + language1 + " " + language0 + " = " + samuel1Text + " 19:10";

        public static readonly string speechTooFast = "To Fast";
        public static readonly string speechTooSlow = "To Slow";
        public static readonly string speechTooNoisy = "To Noisy";
        public static readonly string speechTooQuiet = "To Quiet";
        public static readonly string speechTooLoud = "To Loud";
        public static readonly string speechNoSignal = "No Signal";
        /// <summary>
        /// A locale tag with language and region subtags, unlike appsLanguageCode, which carries
        /// only a language subtag.
        /// </summary>
        public static readonly string languagePrefix = "en-US";
        public static readonly string speechChapter = "Chapter";

        /// <summary>
        /// Ends with "Code =", leaving the code value to be appended right after it.
        /// </summary>
        public static readonly string speechErrorNotIntegers1 = "There was an error. Write us an email with the details of what happened and the code number. Code =";
        public static readonly string speechErrorNotIntegers2 = "Error";

        /// <summary>
        /// Each numbered pair here is a long warning followed by its short title.
        /// </summary>
        public static string otherWiseTappingOneDriveWillOverwrite1 = "Se você deseja obter as suas configuracões, vá até a Página de Configurações para baixá-las. Do contrário, cada vez que você pressionar o ícone do One Drive as suas configuracões serão substituídas no One Drive.";
        public static string otherWiseTappingOneDriveWillOverwrite2 = "Atenção!";
        public static string stopShowingWarning = "Você gostaria de não ver mais essa mensagem e substituir as configuracões do One Drive cada vez que pressionar esse ícone?";
        public static string oneDriveYouAreLoggedIn = "Você está conectado.";
        public static string oneDriveUploadingCurrently = "Enviando as suas configurações. Por favor não saia dessa página, nem feche o aplicativo.";
        public static string oneDriveNeedToLogin = "Você precisa se conectar primeiro. Você quer se conectar?";
        public static string oneDriveLoginFailed = "Falha ao fazer o Login. Por favor tente novamente.";

        /// <summary>
        /// Name of the one-year reading schedule XML resource, parallel to bibleXmlLink at the top.
        /// </summary>
        public static readonly string scheduleXmlFile = "ReadBibleInOneYearPortuguese.xml";
        public static string scheduleTitle1 = "Bíblia em 1 Ano";

        /// <summary>
        /// Lower-case app-bar labels for the schedule page.
        /// </summary>
        public static string scheduleAppBarLockScreen = "adicionar à Tela de bloqueio";
        public static string scheduleAppBarCalendar = "adicionar ao Calendário";
        public static string scheduleAppBarLoadFirstDate = "leitura do dia";
        public static string scheduleOneDriveOneYear = "Bíblia em 1 ano";
        public static string scheduleOneDriveAdded1 = "Adicionado";
        public static string scheduleOneDriveAdded2 = "versículos para o seu calendário.";
        public static string scheduleOneDriveAddError = "versículos para o seu calendário.";

        public static readonly string scheduleLoginError = "You need to login to use calendar.";
        public static string scheduleLoginInFirst = "Você precisa se conectar primeiro. Retorne à página inicial e pressione o ícone do One Drive para entrar.";
        public static string scheduleDontLeaveSaving = "Não saia dessa página. Salvando para o seu calendário (Aguarde a mensagem de confirmação).";
        /// <summary>
        /// These three error texts end with ':', and the last also starts with a space, so each
        /// expects a code or value appended after it.
        /// </summary>
        public static string scheduleCalendarError = "Erro acessando informação do calendário. Código:";
        public static string scheduleVerseStartsError = "Erro: 0x8673. Inicio do Versículo:";
        public static string scheduleReadBibleError = " Erro: 0x992:";

        /// <summary>
        /// Texts about the periodic background task: its description and two failure states.
        /// </summary>
        public static string periodicTaskDescription = "Tarefa para atualizar texto (Bíblia em 1 Ano)";
        public static string periodicTaskDisabled = "O uso em background desse aplicativo foi disabilitado pelo usuário.";
        public static string periodicTaskCanNotRun = "O uso em background para (Bíblia em 1 ano) não pode funcionar. Muitos aplicativos estão já em uso em background. Por favor, repita adicionar à Tela de Bloqueio.";

        /// <summary>
        /// Joins "Load_" with the fixed two-character string "07" and returns "Load_07" on every
        /// call. It writes nothing and depends on no state.
        /// </summary>
        public static string setAppsFirstLoadNumber()
        {
            string s = "07";
            return new System.Text.StringBuilder().Append("Load_")
                                      .Append(s).ToString();
        }

        /// <summary>
        /// Maps 1 to "Janeiro" through 12 to "Dezembro" using a chain of equality tests. For
        /// example, 3 fails the first two tests and returns "Março". Any other value, such as 0, 13
        /// or a negative number, matches no branch and throws nothing. In that case the initial
        /// empty string is returned, so callers must handle it before display.
        /// </summary>
        public static string getProperMonthText(int toConvertMonth)
        {

            string monthText = "";

            if (toConvertMonth == 1)
            {
                monthText = "Janeiro";
            }
            else if (toConvertMonth == 2)
            {
                monthText = "Fevereiro";
            }
            else if (toConvertMonth == 3)
            {
                monthText = "Março";
            }
            else if (toConvertMonth == 4)
            {
                monthText = "Abril";
            }
            else if (toConvertMonth == 5)
            {
                monthText = "Maio";
            }
            else if (toConvertMonth == 6)
            {
                monthText = "Junho";
            }
            else if (toConvertMonth == 7)
            {
                monthText = "Julho";
            }
            else if (toConvertMonth == 8)
            {
                monthText = "Agosto";
            }
            else if (toConvertMonth == 9)
            {
                monthText = "Setembro";
            }
            else if (toConvertMonth == 10)
            {
                monthText = "Outubro";
            }
            else if (toConvertMonth == 11)
            {
                monthText = "Novembro";
            }
            else if (toConvertMonth == 12)
            {
                monthText = "Dezembro";
            }
            // Single exit point: every branch only assigns, so the chain never returns early.
            return monthText;
        }
    }
}
