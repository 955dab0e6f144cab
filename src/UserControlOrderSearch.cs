namespace DocumentViewer
{
    //Suche nach Aufträgen: dieselbe Suchmaske, Form1.currentTab 15 wählt Ordner und Suchverlauf
    public class UserControlOrderSearch : UserControlSearch
    {
    }
}
