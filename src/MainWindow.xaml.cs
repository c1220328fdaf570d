using System;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;
using MapCreator.RoadElements;

namespace MapCreator
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button1Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = ".txt"; // Default file extension
            dialog.Filter = "Text documents (.txt)|*.txt"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dialog.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                // Open document
                string fileName = dialog.FileName;
                // The canvas is cleared before loading so shapes from a previously loaded map do
                // not stay underneath the new one.
                canvas1.Children.Clear();
                Map map = new Map();
                // A fresh map is built on every load; loading and drawing happen in order because
                // drawing needs the parsed map.
                map.LoadMap(fileName);
                map.Draw(ref canvas1);
            }
        }
    }
}
