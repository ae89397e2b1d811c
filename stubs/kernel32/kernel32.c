/*
 * Zastępnik kernel32 dla Mono na Linuksie (stand-in, nie biblioteka Windows): tylko
 * GetPrivateProfileString i WritePrivateProfileString, których używa ObslugaINI.
 * Budowany przez gcc do libkernel32.so obok programu; Mono ładuje go zamiast kernel32.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define DLUGOSC_WIERSZA 4096

/* Ścieżka z Windows: ukośniki wsteczne czytane jako "/". */
static char *sciezka(const char *plik)
{
    char *s = strdup(plik), *c;
    for (c = s; *c; c++)
        if (*c == '\\')
            *c = '/';
    return s;
}

/* Obcina białe znaki z obu stron napisu. */
static char *przytnij(char *s)
{
    char *k;
    while (isspace((unsigned char)*s))
        s++;
    k = s + strlen(s);
    while (k > s && isspace((unsigned char)k[-1]))
        *--k = 0;
    return s;
}

/* 1 gdy przycięty wiersz to nagłówek szukanej sekcji, 0 gdy innej, -1 gdy to nie nagłówek. */
static int naglowek(char *w, const char *sekcja)
{
    char *k;
    if (*w != '[' || !(k = strchr(w, ']')))
        return -1;
    *k = 0;
    return strcasecmp(przytnij(w + 1), sekcja) == 0;
}

/* Wartość klucza z wiersza "klucz = wartość" albo NULL, gdy wiersz nie dotyczy tego klucza. */
static char *wartosc_klucza(char *w, const char *klucz)
{
    char *r = strchr(w, '=');
    if (!r)
        return NULL;
    *r = 0;
    return strcasecmp(przytnij(w), klucz) == 0 ? przytnij(r + 1) : NULL;
}

int GetPrivateProfileString(const char *sekcja, const char *klucz, const char *domyslna,
                            char *bufor, int rozmiar, const char *plik)
{
    char *p = sciezka(plik), wiersz[DLUGOSC_WIERSZA], znaleziona[DLUGOSC_WIERSZA];
    const char *wynik = domyslna ? domyslna : "";
    int w_sekcji = 0, n;
    FILE *f = fopen(p, "r");

    free(p);
    if (f) {
        while (fgets(wiersz, sizeof wiersz, f)) {
            char *w = przytnij(wiersz), *v;
            int h = naglowek(w, sekcja);
            if (h >= 0)
                w_sekcji = h;
            else if (w_sekcji && (v = wartosc_klucza(w, klucz))) {
                strcpy(znaleziona, v);
                wynik = znaleziona;
                break;
            }
        }
        fclose(f);
    }
    if (rozmiar <= 0)
        return 0;
    n = (int)strlen(wynik);
    if (n > rozmiar - 1)
        n = rozmiar - 1;
    memcpy(bufor, wynik, n);
    bufor[n] = 0;
    return n;
}

int WritePrivateProfileString(const char *sekcja, const char *klucz, const char *wartosc, const char *plik)
{
    char *p = sciezka(plik), wiersz[DLUGOSC_WIERSZA], kopia[DLUGOSC_WIERSZA], *tresc = NULL;
    size_t dl = 0;
    int w_sekcji = 0, sekcja_byla = 0, zapisano = 0;
    FILE *wy = open_memstream(&tresc, &dl), *f = fopen(p, "r");

    if (f) {
        while (fgets(wiersz, sizeof wiersz, f)) {
            char *w;
            int h;
            strcpy(kopia, wiersz);
            w = przytnij(kopia);
            h = naglowek(w, sekcja);
            if (h >= 0) {
                /* Klucza nie było w sekcji: dopisany przed następną. */
                if (w_sekcji && !zapisano)
                    zapisano = fprintf(wy, "%s=%s\n", klucz, wartosc) > 0;
                w_sekcji = h;
                sekcja_byla |= h;
            } else if (w_sekcji && !zapisano && wartosc_klucza(w, klucz)) {
                zapisano = fprintf(wy, "%s=%s\n", klucz, wartosc) > 0;
                continue;
            }
            fputs(wiersz, wy);
        }
        fclose(f);
    }
    if (!zapisano) {
        fflush(wy);
        if (dl > 0 && tresc[dl - 1] != '\n')
            fputc('\n', wy);
        if (!sekcja_byla)
            fprintf(wy, "[%s]\n", sekcja);
        fprintf(wy, "%s=%s\n", klucz, wartosc);
    }
    fclose(wy);

    f = fopen(p, "w");
    free(p);
    if (f) {
        fwrite(tresc, 1, dl, f);
        fclose(f);
    }
    free(tresc);
    return f != NULL;
}
