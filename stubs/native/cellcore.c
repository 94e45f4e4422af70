/* Stand-in for the phone's cellcore.dll SIM calls. The SIM card's phonebook is the text file that
 * the setting SIM_PHONEBOOK names: one slot a line, "name<TAB>number"; a line without a tab is a
 * free slot. SimInitialize fails when that file can't be read. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    int index, numberType;
    char number[256];
    int plan, status;
    char name[256];
} PhonebookEntry;

#define E_FAIL ((int)0x80004005)

static PhonebookEntry *slots;
static unsigned slotCount;

int SimInitialize(unsigned flags, int callback, unsigned parameter, int *handle)
{
    const char *path = getenv("SIM_PHONEBOOK");
    FILE *file = path ? fopen(path, "r") : NULL;
    char line[600];
    if (!file)
        return E_FAIL;
    slotCount = 0;
    while (fgets(line, sizeof line, file))
    {
        PhonebookEntry *entry;
        char *tab;
        slots = realloc(slots, ++slotCount * sizeof *slots);
        entry = memset(&slots[slotCount - 1], 0, sizeof *entry);
        line[strcspn(line, "\r\n")] = 0;
        if (!(tab = strchr(line, '\t')))
            continue;
        *tab = 0;
        entry->index = slotCount;
        strncpy(entry->name, line, sizeof entry->name - 1);
        strncpy(entry->number, tab + 1, sizeof entry->number - 1);
    }
    fclose(file);
    *handle = 1;
    return 0;
}

int SimGetPhonebookStatus(int handle, unsigned location, unsigned *used, unsigned *total)
{
    *used = 0;
    for (unsigned i = 0; i < slotCount; i++)
        *used += slots[i].index != 0;
    *total = slotCount;
    return 0;
}

int SimReadPhonebookEntry(int handle, unsigned location, unsigned index, PhonebookEntry *entry)
{
    if (index < 1 || index > slotCount || slots[index - 1].index == 0)
        return E_FAIL;
    *entry = slots[index - 1];
    return 0;
}

int SimDeinitialize(int handle)
{
    free(slots);
    slots = NULL;
    slotCount = 0;
    return 0;
}
