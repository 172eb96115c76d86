/*
 * Lists the installed applications, identified by which of five known folders exist under the
 * local application data folder, in a combo box, and deletes the selected one's parameter XML file
 * after a yes/no confirmation. The constructor fills the shared list that the combo box binds to,
 * and the delete handler reads the chosen path back through SelectedValue.
 */
namespace parametertorles {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window {
    /// <summary>
    /// Holds only the applications whose data folder was found; it is the combo box's item source.
    /// </summary>
    List<dataPathsRow> dataPaths = new List<dataPathsRow>();


    public MainWindow() {
      InitializeComponent();
      string[,] applications = new[,] {
        {"pribelio Kontír.NET","kontirdotnet"},
            {"pribelio Bér.NET","berdotnet"},
            {"pribelio Kalmár.NET","kalmardotnet"},
            {"pribelio Napló.NET","naplodotnet"},
            {"pribelio Házipénztár.NET","penztardotnet"}
        };
      // Five is the row count of the applications table.
      for (int row = 0; row < 5; row++) {
        if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\dalleren\\" + applications[row, 1])) {
          var dataPathsRow = new dataPathsRow();
          dataPathsRow.Instance = applications[row, 0];
          // For key "berdotnet" this gives
          // LocalApplicationData\dalleren\berdotnet\berdotnetpar.xml.
          dataPathsRow.Path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\dalleren\\" + applications[row, 1] + "\\" + applications[row, 1] + "par.xml";
          dataPaths.Add(dataPathsRow);
        }
      }
      comboBoxApplication.ItemsSource = dataPaths;
      comboBoxApplication.DisplayMemberPath = "Instance";
      comboBoxApplication.SelectedValuePath = "Path";
      // With no folders found the list is empty, nothing is selected and SelectedValue stays null.
      comboBoxApplication.SelectedIndex = 0;
    }

    private void ButtonDelete_Click(object sender, RoutedEventArgs e) {
      if (MessageBox.Show("Biztosan törölni szeretné az " + comboBoxApplication.Text + " szoftver paraméterállományát? ", "Kérdés", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
        try {
          // A null SelectedValue throws here, and the catch reports it; File.Delete raises no
          // error for an absent file, so success is still shown.
          System.IO.File.Delete(comboBoxApplication.SelectedValue.ToString());
          MessageBox.Show("A törlés sikeres!", "Információ", MessageBoxButton.OK, MessageBoxImage.Information);
        } catch (Exception ex) {
          MessageBox.Show("Hiba történt a törlés végrahajtása közben!\n\nHiba leírása: " + ex.Message);
        }
      }

    }

  }
}
