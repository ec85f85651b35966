using System;
using System.IO;
using UnityEngine;
using Xunit;

public class FontTextureTests : GameTest
{
    [Fact]
    public void GetFontPicksTheSizeNearestTheScaledTarget()
    {
        WithResources(new string[] { "Fonts/Small.ttf", "Fonts/Large.ttf" }, () =>
        {
            AVFontManager fonts = new GameObject("AVFontManager").AddComponent<AVFontManager>();
            fonts.FontList = new AVFont[] { Font("Small", 20), Font("Large", 40) };
            DrawingSettings.WidthMultiplier = 2;
            DrawingSettings.HeightMultiplier = 0.5f;

            string byWidth = fonts.GetFont("Gran", 18).name;
            DrawingSettings.ScaleType = DrawingSettings.eScaleType.ByHeight;
            string byHeight = fonts.GetFont("Gran", 34).name;
            fonts.FontList = new AVFont[0];

            Assert.Equal("Fonts/Large", byWidth);
            Assert.Equal("Fonts/Small", byHeight);
            Assert.Null(fonts.GetFont("Gran", 30));
        });
    }

    [Theory]
    [InlineData(0, "Tex/Title", "Tex/Title-sd", 2)]
    [InlineData(0, "Tex/Logo", "Tex/Logo", 1)]
    [InlineData(2, "Tex/Title", "Tex/Title", 1)]
    public void TexturesLoadSdAtTheLowestQualityWhenThereIsOne(int quality, string path, string loaded, float multiplier)
    {
        WithResources(new string[] { "Tex/Title.png", "Tex/Title-sd.png", "Tex/Logo.png" }, () =>
        {
            Host.QualityLevel = quality;
            SmartTexture2D texture = new SmartTexture2D(path);

            Assert.Equal(loaded, texture.Texture.name);
            Assert.Equal(multiplier, texture.SizeMultiplier);
        });
    }

    [Fact]
    public void AnUnloadedTextureLoadsAgainForTheQualityOfThatTime()
    {
        WithResources(new string[] { "Tex/Title.png", "Tex/Title-sd.png" }, () =>
        {
            Host.QualityLevel = 0;
            SmartTexture2D texture = new SmartTexture2D("Tex/Title");
            Texture2D sd = texture.Texture;

            texture.Unload();
            Host.QualityLevel = 2;

            Assert.True(sd == null);
            Assert.Equal("Tex/Title", texture.Texture.name);
            Assert.Equal(1f, texture.SizeMultiplier);
        });
    }

    private static AVFont Font(string name, int size)
    {
        AVFont font = new AVFont();
        font.Name = name;
        font.Size = size;
        return font;
    }

    private static void WithResources(string[] files, Action test)
    {
        string home = Directory.GetCurrentDirectory();
        string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        foreach (string file in files)
        {
            string path = Path.Combine(temp, "Resources", file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, string.Empty);
        }
        try
        {
            Directory.SetCurrentDirectory(temp);
            test();
        }
        finally
        {
            Directory.SetCurrentDirectory(home);
            Directory.Delete(temp, true);
        }
    }
}
